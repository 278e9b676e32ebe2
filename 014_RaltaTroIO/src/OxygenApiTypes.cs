/*
 * Turns the JSON-shaped records of an external estimate service into local document objects, and
 * defines the response wrappers that carry those records. PreventivoOxygen.CopyTo fills a
 * Documento and creates its Voce items through the SuperPratica in a fixed order: detail rows
 * first, then labour and paint summary rows, then cost totals rows. After that it sets the
 * paint-layer parameters and renumbers every item from 0. ImmagineOxygen and DocumentoOxygen each
 * copy name, filename and format onto a local image record. The list and insert response classes
 * share one envelope: a data payload plus success, url and message fields.
 */
using System;
using System.Net.Http;
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.Linq;
using WandModel;
using DRAROTEC.Data;

namespace RaltaTroIO
{
    /// <summary>
    /// Estimate record as received from the service; the three row lists feed CopyTo, which writes
    /// everything into a Documento.
    /// </summary>
    public class PreventivoOxygen
    {
        private static Dictionary<string, int> StringFieldsLength = new Dictionary<string, int>()
        {
            { "Nome", 100 }, {"Note", -1 }
        };

        public int? ID { get; set; }
        public int? PraticaID { get; set; }
        public string Nome { get; set; }
        public string Note { get; set; }
        public decimal? Totale { get; set; }
        public int? VeicoloMarcaID { get; set; }
        public int? VeicoloMarcaCodice10001 { get; set; }
        public int? VeicoloModelloID { get; set; }
        public int? VeicoloModelloCodice10001 { get; set; }
        public int? VeicoloVersioneID { get; set; }
        public int? VeicoloVersioneCodice10001 { get; set; }
        public int? VeicoloTipoID { get; set; }
        public int? VeicoloTipoCodice10001 { get; set; }

        public DateTime? DataInserimento { get; set; }
        public DateTime? DataModifica { get; set; }

        public decimal? LavoroVE_SupplementoPercentuale { get; set; }
        public decimal? Smaltimento_Percentuale { get; set; }
        public decimal? Smaltimento_Massimo { get; set; }
        public decimal? LavoroVE_FinituraPercentuale { get; set; }
        public decimal? LavoroVE_FinituraMassimo { get; set; }
        
        public List<Riga> Righe { get; set; }
        public List<Riga> RigheRiepilogoManodopera { get; set; }
        public List<RigaRiepilogoTotali> RigheRiepilogoTotali { get; set; }
        
        /// <summary>
        /// Numeric and text fields start at zero or empty and the vehicle codes start null. The
        /// three row lists are left null, so they must be assigned before CopyTo, which iterates
        /// each of them directly.
        /// </summary>
        public PreventivoOxygen()
        {
            ID = 0;
            PraticaID = 0;
            Nome = string.Empty;
            Note = string.Empty;
            Totale = 0;
            DataInserimento = null;
            VeicoloMarcaID = null;
            VeicoloMarcaCodice10001 = null;
            VeicoloModelloID = null;
            VeicoloModelloCodice10001 = null;
            VeicoloVersioneID = null;
            VeicoloVersioneCodice10001 = null;
            VeicoloTipoID = null;
            VeicoloTipoCodice10001 = null;
        }
        /// <summary>
        /// Copies this estimate into Preventivo and creates its items through SP, which must be
        /// non-null because it is dereferenced before any check. Detail rows are processed first,
        /// then labour summaries, then totals rows. Several scalar results are carried between
        /// these passes in locals: the jig-use totals, the unit paint price, the supplement flag
        /// and the extra paint time. These are applied only after all three passes finish.
        /// </summary>
        public void CopyTo(SuperPratica SP, Documento Preventivo)
        {
            Preventivo.Data = this.DataInserimento;
            Preventivo.Note = this.Note ?? string.Empty;
            Preventivo.SupplementoPercentualeDs = Convert.ToDouble(this.LavoroVE_SupplementoPercentuale);
            Preventivo.FinituraPercentuale = Convert.ToDouble(this.LavoroVE_FinituraPercentuale);
            Preventivo.FinituraMax = Convert.ToDouble(this.LavoroVE_FinituraMassimo);
            Preventivo.RifiutiPercentuale = Convert.ToDouble(this.Smaltimento_Percentuale);
            Preventivo.RifiutiMax = this.Smaltimento_Massimo;

            string veicoloModelloCodice, veicoloVersioneCodice;
            // The model and version codes returned here are stamped on every labour row (TipoID 1)
            // in the loop below.
            RaltaTroIo.GetVeicoloBancadatiCodes(this.VeicoloVersioneCodice10001, out veicoloModelloCodice, out veicoloVersioneCodice, true);

            bool SUPPLEMENTO_PRESENTE = false;
            // Values gathered during the row loops and applied to Preventivo afterwards; when
            // several rows feed the same local, the last one read wins.
            decimal PrezzoSMALTOUno = 0, UdD_IMPONIBILE = 0, UdD_IVA = 0, UdD_TOTALE = 0, SupplementoTempoAggiuntivo = 0;

            // Each detail row becomes exactly one item. Its display order is taken from
            // Ordinamento for now and is replaced by a 0-based sequence at the end.
            foreach (var RIGA in this.Righe) // crea voci
            {
                WandModel.Voce VOCE = SP.CreateVocePreventivo(Preventivo); // crea voce nuova con proprietà di base
                SP.InitVocePreventivo(VOCE, Preventivo.DocCod, RIGA.AliquotaIva); // inizializza voce definendone l'aliquota iva
                VOCE.numeroVoce = Convert.ToInt16(RIGA.Ordinamento); // assegna un ordinamento di visualizzazione

				// TipoID picks the item type: 1 is labour and also gets the vehicle codes, 3 and 5
				// are components, and any other value gives an empty item.
				if (RIGA.TipoID == 1) // righe manodopera
				{
					VOCE.tipo = Convert.ToInt16(WandModel.Voce.TipiVoce.Riparazioni); // indica che si tratta di una voce di manodopera
					VOCE.mod_codice = veicoloModelloCodice; // assegna il modello di veicolo
					VOCE.ver_codice = veicoloVersioneCodice; // assegna la versione di veicolo
				}
				else if (RIGA.TipoID == 3) // righe materiali
                    VOCE.tipo = Convert.ToInt16(WandModel.Voce.TipiVoce.Componenti); // indica che si tratta di una voce di materiale di carrozzeria
                else if (RIGA.TipoID == 5) // righe uso di dime
                {
                    // A jig-use row is a component item that also supplies the document's jig
                    // totals; with two such rows, only the later row's totals reach Preventivo.
                    VOCE.tipo = Convert.ToInt16(WandModel.Voce.TipiVoce.Componenti);
                    UdD_IMPONIBILE = RIGA.TotaleImponibile ?? 0;
                    UdD_IVA = RIGA.TotaleIva ?? 0;
                    UdD_TOTALE = RIGA.Totale ?? 0;
                }
                else VOCE.tipo = Convert.ToInt16(WandModel.Voce.TipiVoce.Vuota); // indica che si tratta di una voce vuota generica

                VOCE.codiceCostruttore = RIGA.Codice ?? string.Empty; // segnatura da costruttore
                VOCE.tippar_codice = RIGA.CodicePadre ?? string.Empty; // parte a cui appartiene il materiale da carrozzeria
                VOCE.descrizione = RIGA.Descrizione; // descrizione della voce

                // A null number of hours converts to 0.0; a difficulty is converted only when
                // present, otherwise the value set by InitVocePreventivo stays.
                VOCE.tempoSr = Convert.ToDouble(RIGA.LavoroSR_Ore); // tempo sostituzione e riparazione
                if (RIGA.LavoroSR_Gravita != null)
                    VOCE.difficoltaSr = RIGA.LavoroSR_Gravita.ToOltre3D(); // gravità sostituzione e riparazione
                VOCE.tempoLa = Convert.ToDouble(RIGA.LavoroLA_Ore); // tempo lavorazioni accessorie
                if (RIGA.LavoroLA_Gravita != null)
                    VOCE.difficoltaLa = RIGA.LavoroLA_Gravita.ToOltre3D(); // gravità lavorazioni accessorie
                VOCE.tempoVe = Convert.ToDouble(RIGA.LavoroVE_Ore); // tempo verniciatura
                if (RIGA.LavoroVE_Gravita != null)
                    VOCE.difficoltaVe = RIGA.LavoroVE_Gravita.ToOltre3D(); // gravità verniciatura
                VOCE.tempoMe = Convert.ToDouble(RIGA.LavoroME_Ore); // tempo meccanica
				// One value fills both quantity fields; a null quantity becomes 0.0.
				VOCE.quantita = VOCE.quantitaLavorata = Convert.ToDouble(RIGA.Quantita); // quantita
				VOCE.prezzo = RIGA.PrezzoUnita; // prezzo unitario
				
				// A row with an explicit zero quantity cannot carry a price: quantity 0 with unit
				// price 12.50 ends with price 0. A null quantity skips this rule and keeps the
				// price.
				if (RIGA.Quantita != null && RIGA.Quantita == 0 && RIGA.PrezzoUnita != 0)
					VOCE.prezzo = 0m;

				VOCE.scontoPercentuale = Convert.ToDouble(RIGA.ScontoPercentuale); // sconto voce manodopera/materiale/uso dime
                VOCE.aliquotaIva = RIGA.AliquotaIva; // inserita direttamente in fase di inizializzazione della voce
                // Row totals are copied as given and not recomputed from quantity, price and
                // discount.
                VOCE.imponibile = RIGA.TotaleImponibile; // imponibile voce totale voce
                VOCE.imposta = RIGA.TotaleIva; // imposta voce totale voce
                VOCE.totale = RIGA.Totale; // totale voce totale voce
                VOCE.note = RIGA.Note ?? string.Empty; // note della voce
            }
            // Applied once after the loop, so estimates without a TipoID 5 row get zero jig
            // totals.
            Preventivo.UsoDimeImponibile = UdD_IMPONIBILE;
            Preventivo.UsoDimeIva = UdD_IVA;
            Preventivo.UsoDimeTotale = UdD_TOTALE;

            // Summary rows: 80 sets the document hour totals, 81 adds supplement or finish items,
            // and 83 adds a paint-time item and records the extra paint time.
            foreach (var RIEPILOGO in this.RigheRiepilogoManodopera)
            {
                #region righe
                if (RIEPILOGO.TipoID == 80) // riepilogo manodopera
                {
                    Preventivo.TotaleTempiSr = Convert.ToDouble(RIEPILOGO.LavoroSR_Ore);
                    Preventivo.TotaleTempiLa = Convert.ToDouble(RIEPILOGO.LavoroLA_Ore);
					// Mechanical hours fill two document fields with the same value.
					Preventivo.ManodoperaMeccanicaTotaleOre = Preventivo.TotaleTempiMe = Convert.ToDouble(RIEPILOGO.LavoroME_Ore);
                    Preventivo.TotaleTempiVeMenoTempiSupplementari = Convert.ToDouble(RIEPILOGO.LavoroVE_Ore);
                }

                if (RIEPILOGO.TipoID == 81) // riepilogo supplementi
                {
                    // For TipoID 81, Descrizione must be non-null because ToUpper is called on it.
                    // A text containing both words creates two items, a supplement one and a
                    // finish one.
                    if (RIEPILOGO.Descrizione.ToUpper().Contains("SUPPLEMENTO")) // riepilogo verniciatura supplemento
                    {
                        // Finding a supplement row switches the paint setup further down to the
                        // three-layer branch.
                        SUPPLEMENTO_PRESENTE = true;
                        WandModel.Voce VOCE = SP.CreateVocePreventivo(Preventivo);
                        SP.InitVocePreventivo(VOCE, Preventivo.DocCod, 0);
                        // Adding 20000 sorts summary items after the detail rows when items are
                        // renumbered. A null Ordinamento reaches Convert.ToInt16 as a null object
                        // and gives 0. Ordinamento above 12767 overflows Int16 and throws
                        // OverflowException.
                        VOCE.numeroVoce = Convert.ToInt16((RIEPILOGO.Ordinamento == null ?
											(int?)null 
											: RIEPILOGO.Ordinamento.Value + 20000));
                        VOCE.descrizione = RIEPILOGO.Descrizione;
                        VOCE.tempoVe = Convert.ToDouble(RIEPILOGO.LavoroVE_Ore);
                        VOCE.tipo = (short)WandModel.Voce.TipiVoce.Supplemento;
                        VOCE.attbase_cod = 3;
                        // Supplement hours are also stored on the document; a later matching row
                        // overwrites an earlier one.
                        Preventivo.SupplementoDoppioStratoTempo = Convert.ToDouble(RIEPILOGO.LavoroVE_Ore);
                    }
                    if (RIEPILOGO.Descrizione.ToUpper().Contains("FINITURA")) // riepilogo verniciatura finitura
                    {
                        WandModel.Voce VOCE = SP.CreateVocePreventivo(Preventivo);
                        SP.InitVocePreventivo(VOCE, Preventivo.DocCod, 0);
                        VOCE.numeroVoce = Convert.ToInt16((RIEPILOGO.Ordinamento == null ?
											(int?)null
											: RIEPILOGO.Ordinamento.Value + 20000));
                        VOCE.descrizione = RIEPILOGO.Descrizione;
                        VOCE.tempoVe = Convert.ToDouble(RIEPILOGO.LavoroVE_Ore);
                        VOCE.tipo = (short)WandModel.Voce.TipiVoce.FinituraPercentuale;
                        VOCE.attbase_cod = 3;
                        // Finish hours are stored the same way, one value per document.
                        Preventivo.FinituraTempo = Convert.ToDouble(RIEPILOGO.LavoroVE_Ore);
                    }
                }
                if (RIEPILOGO.TipoID == 83) // riepilogo verniciatura
                {
                    WandModel.Voce VOCE = SP.CreateVocePreventivo(Preventivo);
                    SP.InitVocePreventivo(VOCE, Preventivo.DocCod, 0);
                    VOCE.numeroVoce = Convert.ToInt16((RIEPILOGO.Ordinamento == null ?
										(int?)null
										: RIEPILOGO.Ordinamento.Value + 20000));
                    VOCE.descrizione = RIEPILOGO.Descrizione;
                    VOCE.tempoVe = Convert.ToDouble(RIEPILOGO.LavoroVE_Ore);
                    VOCE.tipo = (short)WandModel.Voce.TipiVoce.VernicaturaTempo;
                    VOCE.attbase_cod = 3;
                    // Kept for the paint setup after the loops; with no TipoID 83 row the extra
                    // time is 0.
                    SupplementoTempoAggiuntivo = RIEPILOGO.LavoroVE_Ore ?? 0;
                }
                #endregion
            }
            // Taxable amount and VAT are summed over every totals row, whatever its TipoID, while
            // the document total is copied from Totale separately.
            decimal IMPONIBILE = 0, IVA = 0;
            foreach (var RIEPILOGOSINTESI in this.RigheRiepilogoTotali)
            {
                #region totali
                IMPONIBILE += RIEPILOGOSINTESI.TotaleImponibile ?? 0;
                IVA += RIEPILOGOSINTESI.TotaleIva ?? 0;
                // Totals rows: 100 sets the parts totals, 102 to 105 each add an item and some set
                // document fields as well, and other TipoIDs only count toward the sums.
                if (RIEPILOGOSINTESI.TipoID == 100) // riepilogo ricambi
                {
                    Preventivo.RicambiImponibile = RIEPILOGOSINTESI.TotaleImponibile;
                    Preventivo.RicambiIva = RIEPILOGOSINTESI.TotaleIva;
                    Preventivo.RicambiTotale = RIEPILOGOSINTESI.Totale;
                }
                else if (RIEPILOGOSINTESI.TipoID == 102) // riepilogo accessori
                {
                    WandModel.Voce VOCE = SP.CreateVocePreventivo(Preventivo);
                    SP.InitVocePreventivo(VOCE, Preventivo.DocCod, RIEPILOGOSINTESI.AliquotaIva);
                    // Adding 30000 places these items after the summary items; here Ordinamento
                    // above 2767 overflows Int16 and throws.
                    VOCE.numeroVoce = Convert.ToInt16(RIEPILOGOSINTESI.Ordinamento == null ?
									(int?)null
									: RIEPILOGOSINTESI.Ordinamento.Value + 30000);
                    VOCE.descrizione = RIEPILOGOSINTESI.Descrizione;
                    // An accessories row becomes a single unit with no unit price; missing totals
                    // become 0.
                    VOCE.quantita = VOCE.quantitaLavorata = 1;
                    VOCE.aliquotaIva = RIEPILOGOSINTESI.AliquotaIva;
                    VOCE.imponibile = RIEPILOGOSINTESI.TotaleImponibile ?? 0;
                    VOCE.imposta = RIEPILOGOSINTESI.TotaleIva ?? 0;
                    VOCE.totale = RIEPILOGOSINTESI.Totale ?? 0;
                    VOCE.tipo = Convert.ToInt16(WandModel.Voce.TipiVoce.Accessori);
                }
                else if (RIEPILOGOSINTESI.TipoID == 103) // vuoto
                {
                    WandModel.Voce VOCE = SP.CreateVocePreventivo(Preventivo);
                    SP.InitVocePreventivo(VOCE, Preventivo.DocCod, RIEPILOGOSINTESI.AliquotaIva);
                    VOCE.numeroVoce = Convert.ToInt16(RIEPILOGOSINTESI.Ordinamento == null ?
									(int?)null
									: RIEPILOGOSINTESI.Ordinamento.Value + 30000);
                    VOCE.descrizione = RIEPILOGOSINTESI.Descrizione;
                    VOCE.quantita = VOCE.quantitaLavorata = Convert.ToDouble(RIEPILOGOSINTESI.Quantita ?? 0);
                    VOCE.aliquotaIva = RIEPILOGOSINTESI.AliquotaIva;
                    VOCE.prezzo = RIEPILOGOSINTESI.PrezzoUnita;
                    VOCE.imponibile = RIEPILOGOSINTESI.TotaleImponibile;
                    VOCE.imposta = RIEPILOGOSINTESI.TotaleIva;
                    VOCE.totale = RIEPILOGOSINTESI.Totale;
                    VOCE.tipo = Convert.ToInt16(WandModel.Voce.TipiVoce.Materiali);
                    // The unit price of this row is the paint price applied below to every layer
                    // type of the chosen branch.
                    PrezzoSMALTOUno = RIEPILOGOSINTESI.PrezzoUnita ?? 0;
                    Preventivo.Materialimponibile = RIEPILOGOSINTESI.TotaleImponibile ?? 0;
                    Preventivo.MaterialiIIva = RIEPILOGOSINTESI.TotaleIva ?? 0;
                    Preventivo.MaterialiTotale = RIEPILOGOSINTESI.Totale ?? 0;
                }
                else if (RIEPILOGOSINTESI.TipoID == 104) // riepilogo mo carrozzeria
                {
                    WandModel.Voce VOCE = SP.CreateVocePreventivo(Preventivo);
                    SP.InitVocePreventivo(VOCE, Preventivo.DocCod, RIEPILOGOSINTESI.AliquotaIva);
                    VOCE.numeroVoce = Convert.ToInt16(RIEPILOGOSINTESI.Ordinamento == null ?
									(int?)null
									: RIEPILOGOSINTESI.Ordinamento.Value + 30000);
                    VOCE.descrizione = RIEPILOGOSINTESI.Descrizione;
                    VOCE.quantita = VOCE.quantitaLavorata = Convert.ToDouble(RIEPILOGOSINTESI.Quantita ?? 0);
                    VOCE.aliquotaIva = RIEPILOGOSINTESI.AliquotaIva;
                    VOCE.prezzo = RIEPILOGOSINTESI.PrezzoUnita;
                    VOCE.imponibile = RIEPILOGOSINTESI.TotaleImponibile;
                    VOCE.imposta = RIEPILOGOSINTESI.TotaleIva;
                    VOCE.totale = RIEPILOGOSINTESI.Totale;
                    VOCE.tipo = Convert.ToInt16(WandModel.Voce.TipiVoce.Carrozzeria);

                    // Hourly rate and totals for bodywork labour go to both the item and the
                    // document; a null value becomes 0 on the document.
                    Preventivo.CostoOrarioCarrozzeria = RIEPILOGOSINTESI.PrezzoUnita ?? 0;
                    Preventivo.ManodoperaCarrozzeriaImponibile = RIEPILOGOSINTESI.TotaleImponibile ?? 0;
                    Preventivo.ManodoperaCarrozzeriaIva = RIEPILOGOSINTESI.TotaleIva ?? 0;
                    Preventivo.ManodoperaCarrozzeriaTotale = RIEPILOGOSINTESI.Totale ?? 0;
                }
                else if (RIEPILOGOSINTESI.TipoID == 105) // riepilogo mo meccanica
                {
                    WandModel.Voce VOCE = SP.CreateVocePreventivo(Preventivo);
                    SP.InitVocePreventivo(VOCE, Preventivo.DocCod, RIEPILOGOSINTESI.AliquotaIva);
                    VOCE.numeroVoce = Convert.ToInt16(RIEPILOGOSINTESI.Ordinamento == null ?
									(int?)null
									: RIEPILOGOSINTESI.Ordinamento.Value + 30000);
                    VOCE.descrizione = RIEPILOGOSINTESI.Descrizione;
                    VOCE.quantita = VOCE.quantitaLavorata = Convert.ToDouble(RIEPILOGOSINTESI.Quantita ?? 0);
                    VOCE.aliquotaIva = RIEPILOGOSINTESI.AliquotaIva;
                    VOCE.prezzo = RIEPILOGOSINTESI.PrezzoUnita;
                    VOCE.imponibile = RIEPILOGOSINTESI.TotaleImponibile;
                    VOCE.imposta = RIEPILOGOSINTESI.TotaleIva;
                    VOCE.totale = RIEPILOGOSINTESI.Totale;
                    VOCE.tipo = Convert.ToInt16(WandModel.Voce.TipiVoce.Meccanica);

                    // Same as bodywork, for mechanical labour.
                    Preventivo.CostoOrarioMeccanica = RIEPILOGOSINTESI.PrezzoUnita ?? 0;
                    Preventivo.ManodoperaMeccanicaImponibile = RIEPILOGOSINTESI.TotaleImponibile ?? 0;
                    Preventivo.ManodoperaMeccanicaIva = RIEPILOGOSINTESI.TotaleIva ?? 0;
                    Preventivo.ManodoperaMeccanicaTotale = RIEPILOGOSINTESI.Totale ?? 0;
                }
                #endregion
            }
            Preventivo.Imponibile = IMPONIBILE; // aggiorna imponibile preventivo
            Preventivo.Imposta = IVA; // aggiorna imposte preventivo
            // The document total is the header Totale, so it can differ from Imponibile plus
            // Imposta when the totals rows do not sum to it.
            Preventivo.Totale = this.Totale; // aggiorna totale preventivo

            // Coat count is 3 when a supplement row was found and 1 otherwise.
            short NUMERO_SMALTO = 3;
            if (SUPPLEMENTO_PRESENTE)
            {
				// A single unit price from the TipoID 103 row is copied into all four multi-layer
				// paint prices and their eight parameters.
				Preventivo.PrezzoSmaltoDoppioStrato =
				Preventivo.PrezzoSmaltoMetallescente =
				Preventivo.PrezzoSmaltoMicalizzato =
				Preventivo.PrezzoSmaltoPerlato =

				Preventivo.doc_parm_muc_ds_ge_elesep =
				Preventivo.doc_parm_muc_me_ge_elesep =
				Preventivo.doc_parm_muc_mi_ge_elesep =
				Preventivo.doc_parm_muc_pe_ge_elesep =
				Preventivo.doc_parm_muc_ds_l_elesep =
				Preventivo.doc_parm_muc_me_l_elesep =
				Preventivo.doc_parm_muc_mi_l_elesep =
				Preventivo.doc_parm_muc_pe_l_elesep = PrezzoSMALTOUno;
				// The extra paint time from the TipoID 83 row fills the general field and all four
				// multi-layer time fields.
				Preventivo.TempoAggiuntivoVe = Preventivo.TempoAggiuntivoVeDs =
				Preventivo.TempoAggiuntivoVeMe = Preventivo.TempoAggiuntivoVeMi =
				Preventivo.TempoAggiuntivoVePe =
				Convert.ToDouble(SupplementoTempoAggiuntivo);
            }
            else
            {
                // Without a supplement only the single-layer price, its two parameters and its
                // extra time are set.
                NUMERO_SMALTO = 1;
				Preventivo.PrezzoSmaltoMonoStrato = 
				Preventivo.doc_parm_muc_ms_ge_elesep =
				Preventivo.doc_parm_muc_ms_l_elesep = PrezzoSMALTOUno;
                Preventivo.TempoAggiuntivoVeMs = Convert.ToDouble(SupplementoTempoAggiuntivo);
            }

            // The coat count is written only when the client practice and its vehicle exist.
            if (SP != null && SP.PraticaCli != null && SP.PraticaCli.Veicolo != null)
                SP.PraticaCli.Veicolo.NumeroSmalto = NUMERO_SMALTO; // assegnazione numero di strati per smaltatura

            Preventivo.voci.OrderBy(VOCE => VOCE.numeroVoce);
            short NumeroVoceCounter = 0;
            // Sorts items by their temporary number and renumbers them from 0. For detail 1, 2,
            // summary 20005 and total 30001, the result is 0, 1, 2, 3. OrderBy is stable, so equal
            // numbers keep their creation order. Items whose Ordinamento was null got 0 and come
            // first.
            foreach (var VOCE in Preventivo.voci.OrderBy(VOCE => VOCE.numeroVoce))
            {
                VOCE.numeroVoce = NumeroVoceCounter++;
            }
        }
    }

    /// <summary>
    /// Image record from the service; the constructor sets empty strings and false flags so that
    /// the copied fields are not null by default.
    /// </summary>
    public class ImmagineOxygen
    {
        public int? ID { get; set; }
        public int? PraticaID { get; set; }
        public string Nome { get; set; }
        public string Estensione { get; set; }
        public string Filename { get; set; }

        public bool? Riservato { get; set; }
        public bool? AzureStorage { get; set; }
        public bool? Watermark { get; set; }

        public DateTime? DataInserimento { get; set; }

        public string Url { get; set; }
        public string Thumb { get; set; }

        public ImmagineOxygen()
        {
            ID = 0;
            PraticaID = 0;
            Nome = string.Empty;
            Estensione = string.Empty;
            Filename = string.Empty;
            Riservato = false;
            AzureStorage = false;
            Watermark = false;
            Url = string.Empty;
            DataInserimento = null;
            Thumb = string.Empty;
        }
        /// <summary>
        /// Copies name, filename and format onto a local photo. Estensione is passed to
        /// ToDrarotecImageFormat as it is, so it must still be set when it is overwritten after
        /// construction.
        /// </summary>
        public void CopyTo(Fotografia FOTO_OLTRE3D)
        {
            FOTO_OLTRE3D.descrizione = this.Nome;
            FOTO_OLTRE3D.nome = this.Filename;
            FOTO_OLTRE3D.formato = this.Estensione.ToDrarotecImageFormat();
        }
    }

    /// <summary>
    /// Same shape and defaults as ImmagineOxygen, but copied onto a different local type.
    /// </summary>
    public class DocumentoOxygen
    {
        public int? ID { get; set; }
        public int? PraticaID { get; set; }
        public string Nome { get; set; }
        public string Estensione { get; set; }
        public string Filename { get; set; }

        public bool? Riservato { get; set; }
        public bool? AzureStorage { get; set; }
        public bool? Watermark { get; set; }

        public DateTime? DataInserimento { get; set; }

        public string Url { get; set; }
        public string Thumb { get; set; }

        public DocumentoOxygen()
        {
            ID = 0;
            PraticaID = 0;
            Nome = string.Empty;
            Estensione = string.Empty;
            Filename = string.Empty;
            Riservato = false;
            AzureStorage = false;
            Watermark = false;
            Url = string.Empty;
            DataInserimento = null;
            Thumb = string.Empty;
        }
        /// <summary>
        /// Unlike the photo copy, this also carries the insertion date.
        /// </summary>
        public void CopyTo(Immagine IMG_OLTRE3D)
        {
            IMG_OLTRE3D.img_descr = this.Nome;
            IMG_OLTRE3D.img_nome = this.Filename;
            IMG_OLTRE3D.img_data_imp = this.DataInserimento;
            IMG_OLTRE3D.img_formato = this.Estensione.ToDrarotecImageFormat();
        }
    }

    /// <summary>
    /// Envelope for an image list: data holds the records and totalCount the count reported by the
    /// service.
    /// </summary>
    public class ImmagineListResponse
    {
        public int totalCount { get; set; }
        public List<ImmagineOxygen> data { get; set; }
        public Boolean success { get; set; }
        public String url { get; set; }
        public String message { get; set; }
    }

    /// <summary>
    /// Same envelope as the image list, carrying document records.
    /// </summary>
    public class DocumentiListResponse
    {
        public int totalCount { get; set; }
        public List<DocumentoOxygen> data { get; set; }
        public Boolean success { get; set; }
        public String url { get; set; }
        public String message { get; set; }
    }

    /// <summary>
    /// Same envelope, carrying practice records.
    /// </summary>
    public class PraticaListResponse
    {
        public Int32 totalCount { get; set; }
        public List<PraticaOxygen> data { get; set; }
        public Boolean success { get; set; }
        public String url { get; set; }
        public String message { get; set; }
    }

    /// <summary>
    /// Same envelope, carrying estimates; each one can then be applied with
    /// PreventivoOxygen.CopyTo.
    /// </summary>
    public class PreventivoListResponse
    {
        public Int32 totalCount { get; set; }
        public List<PreventivoOxygen> data { get; set; }
        public Boolean success { get; set; }
        public String url { get; set; }
        public String message { get; set; }
    }

    /// <summary>
    /// Payload of an insert call; only the new ID is read.
    /// </summary>
    public class PraticaOxygenInsertResponse
	{
		public int ID { get; set; }
	}

	/// <summary>
	/// Insert envelope whose data is a single object, not a list.
	/// </summary>
	public class PraticaInsertResponse
    {
        public PraticaOxygenInsertResponse data { get; set; }
        public Boolean success { get; set; }
        public String url { get; set; }
        public String message { get; set; }
	}

	/// <summary>
	/// Image record returned after an add call; unlike ImmagineOxygen, its fields are non-nullable.
	/// </summary>
	public class PraticaImmagineAddDataResponse
	{
		public int ID { get; set; }
		public int PraticaID { get; set; }
		public string Nome { get; set; }
		public string Estensione { get; set; }
		public string Filename { get; set; }
		public bool Riservato { get; set; }
		public bool AzureStorage { get; set; }
		public bool Watermark { get; set; }
		public DateTime DataInserimento { get; set; }
		public string Url { get; set; }
		public string Thumb { get; set; }
	}

	/// <summary>
	/// Add envelope; url is typed Object, so it accepts any value for that field.
	/// </summary>
	public class PraticaImmagineAddResponse
	{
		public IList<PraticaImmagineAddDataResponse> data { get; set; }
		public Boolean success { get; set; }
		public Object url { get; set; }
		public String message { get; set; }
	}
}
