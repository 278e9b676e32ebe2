using System;
using System.Collections.Generic;
using System.Linq;

namespace WandModel
{
    /// <summary>
    /// A claim as the shop handles it: the insured party's job (PraticaCli) with vehicle,
    /// customer and account, and, when there is an accident, the claim (sinistro) with its CAI
    /// and the counterparty's job (PraticaCp) linked to it, plus the estimates (preventivi)
    /// and attached images created for them. The entities are only created here; AddNewEntities
    /// puts them into a context.
    /// </summary>
    public class SuperPratica
    {
        private readonly WandEfEntities entities;
        private readonly List<Documento> preventivi = new List<Documento>();
        private readonly List<Immagine> immagini = new List<Immagine>();

        public SuperPratica(WandEfEntities entities)
        {
            this.entities = entities;
        }

        public Pratica PraticaCli { get; set; }
        public Pratica PraticaCp { get; set; }
        public Sinistro sinistro { get; set; }

        /// <summary>
        /// The estimates' counter (progressivi row) the last estimate number was taken from.
        /// </summary>
        public Progressivo ProgressivoPreventivo { get; set; }

        /// <summary>
        /// A new key for a job, vehicle, customer or document: 20 hex digits of a new Guid (the
        /// codes are varchar(20)).
        /// </summary>
        private static string NuovoCodice()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 20);
        }

        private static Pratica CreatePratica()
        {
            Cliente cliente = new Cliente() { CliCod = NuovoCodice(), conti = new Conto() { IsClienti = true } };
            Veicolo veicolo = new Veicolo() { VeiCod = NuovoCodice(), CliCod = cliente.CliCod, Cliente = cliente };
            return new Pratica() { PraCod = NuovoCodice(), VeiCod = veicolo.VeiCod, Veicolo = veicolo };
        }

        /// <summary>
        /// Creates the entities of an import. Without bExistsPratica a new insured party's job
        /// (vehicle, customer, account); with bSinistro also the claim and the counterparty's
        /// job, both jobs sharing the reference RifPra (the super job), and with bCai the CAI
        /// between the two vehicles. Then numeroPreventivi estimates, bound to the new job (an
        /// existing job's code is set on them by the caller).
        /// </summary>
        public void CreateAndInitEntities(bool bSinistro, bool bCai, int numeroPreventivi, bool bExistsPratica)
        {
            if (!bExistsPratica)
            {
                PraticaCli = CreatePratica();
                PraticaCli.RifPra = PraticaCli.PraCod;
                if (bSinistro)
                {
                    sinistro = new Sinistro();
                    PraticaCli.sinistro = sinistro;
                    PraticaCp = CreatePratica();
                    PraticaCp.RifPra = PraticaCli.PraCod;
                    PraticaCp.sinistro = sinistro;
                    PraticaCli.praticheControparti.Add(new PraticaControparte()
                    {
                        pra_cod = PraticaCli.PraCod,
                        pra_cod_controparte = PraticaCp.PraCod,
                        praticaControparte = PraticaCp
                    });
                    if (bCai)
                        sinistro.cais.Add(new Cai() { vei_cod_cli = PraticaCli.VeiCod, vei_cod_cp = PraticaCp.VeiCod });
                }
            }

            for (int i = 0; i < numeroPreventivi; i++)
            {
                preventivi.Add(new Documento()
                {
                    DocCod = NuovoCodice(),
                    SuperTipo = (short)Documento.SuperTipoConstants.Preventivo,
                    PraCod = PraticaCli?.PraCod,
                    NumeroSerie = string.Empty
                });
            }
        }

        public IEnumerable<Documento> GetPreventivi()
        {
            return preventivi;
        }

        /// <summary>
        /// A new line at the end of the estimate's lines.
        /// </summary>
        public Voce CreateVocePreventivo(Documento preventivo)
        {
            Voce voce = new Voce();
            voce.numeroVoce = preventivo.voci.Count;
            preventivo.voci.Add(voce);
            return voce;
        }

        /// <summary>
        /// Empty line of the estimate docCod with the given VAT rate: no text, codes, times or
        /// amounts, difficulty levels blank.
        /// </summary>
        public void InitVocePreventivo(Voce voce, string docCod, decimal? aliquotaIva)
        {
            voce.doc_cod = docCod;
            voce.aliquotaIva = aliquotaIva;
            voce.tipo = (int)Voce.TipiVoce.Vuota;
            voce.descrizione = voce.codiceCostruttore = voce.note = string.Empty;
            voce.mod_codice = voce.ver_codice = voce.tippar_codice = voce.par_codice = string.Empty;
            voce.difficoltaSr = voce.difficoltaLa = voce.difficoltaVe = string.Empty;
            voce.tempoSr = voce.tempoLa = voce.tempoVe = voce.tempoMe = 0;
            voce.quantita = voce.quantitaLavorata = 0;
            voce.scontoPercentuale = 0;
            voce.prezzo = voce.imponibile = voce.imposta = voce.totale = 0;
        }

        /// <summary>
        /// A new photo of the insured party's job.
        /// </summary>
        public Fotografia CreateFotografia()
        {
            Fotografia fotografia = new Fotografia() { PraCod = PraticaCli.PraCod };
            PraticaCli.Fotografie.Add(fotografia);
            return fotografia;
        }

        /// <summary>
        /// A new attached document (image) of the insured party's job.
        /// </summary>
        public Immagine CreateImmagine()
        {
            Immagine immagine = new Immagine() { pra_cod = PraticaCli.PraCod };
            immagini.Add(immagine);
            return immagine;
        }

        /// <summary>
        /// Adds the created jobs (with everything reachable from them), estimates and images to
        /// the context; nothing is written before SaveChanges.
        /// </summary>
        public void AddNewEntities(WandEfEntities context)
        {
            if (PraticaCli != null)
                context.Pratiche.Add(PraticaCli);
            if (PraticaCp != null)
                context.Pratiche.Add(PraticaCp);
            foreach (Documento preventivo in preventivi)
                context.Documenti.Add(preventivo);
            foreach (Immagine immagine in immagini)
                context.Set<Immagine>().Add(immagine);
        }

        /// <summary>
        /// After the first save, when the new customers have their Id: the customer's account
        /// code (CodiceConto, and the code of its account) is its Id.
        /// </summary>
        public void SetCodiceContoClienteById()
        {
            foreach (Pratica pratica in new[] { PraticaCli, PraticaCp })
            {
                Cliente cliente = pratica?.Veicolo?.Cliente;
                if (cliente == null)
                    continue;
                cliente.CodiceConto = cliente.Id.ToString();
                if (cliente.conti != null)
                    cliente.conti.Codice = cliente.CodiceConto;
            }
        }
    }
}
