using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using VatAlgorithms;
using WandModel;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public class ImportGescom3
{
    private ImportGescom3DistintaInvio distintaInvioField;

    private ImportGescom3ContenutoDistinta contenutoDistintaField;

    private ImportGescom3TabelleDiBase tabelleDiBaseField;

    private System.Collections.Generic.List<ImportGescom3ClientiFornitori> clientiFornitoriField = new System.Collections.Generic.List<ImportGescom3ClientiFornitori>();

    private System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVA> movimentiContabiliIVAField = new System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVA>();

    private System.Collections.Generic.List<ImportGescom3MovimentiContabiliPN> movimentiContabiliPNField = new System.Collections.Generic.List<ImportGescom3MovimentiContabiliPN>();

    private int RecordCount;
    private int CurrentRecord;
    private int Percentage;
    [System.Xml.Serialization.XmlIgnore()]
    public int DocumentCount = 0;

    private System.ComponentModel.BackgroundWorker Worker;

    /// <remarks/>
    public ImportGescom3DistintaInvio DistintaInvio
    {
        get
        {
            return this.distintaInvioField;
        }
        set
        {
            this.distintaInvioField = value;
        }
    }

    /// <remarks/>
    public ImportGescom3ContenutoDistinta ContenutoDistinta
    {
        get
        {
            return this.contenutoDistintaField;
        }
        set
        {
            this.contenutoDistintaField = value;
        }
    }

    /// <remarks/>
    public ImportGescom3TabelleDiBase TabelleDiBase
    {
        get
        {
            return this.tabelleDiBaseField;
        }
        set
        {
            this.tabelleDiBaseField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ClientiFornitori")]
    public System.Collections.Generic.List<ImportGescom3ClientiFornitori> ClientiFornitori
    {
        get
        {
            return this.clientiFornitoriField;
        }
        set
        {
            this.clientiFornitoriField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MovimentiContabiliIVA")]
    public System.Collections.Generic.List<ImportGescom3MovimentiContabiliIVA> MovimentiContabiliIVA
    {
        get
        {
            return this.movimentiContabiliIVAField;
        }
        set
        {
            this.movimentiContabiliIVAField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MovimentiContabiliPN")]
    public System.Collections.Generic.List<ImportGescom3MovimentiContabiliPN> MovimentiContabiliPN
    {
        get
        {
            return this.movimentiContabiliPNField;
        }
        set
        {
            this.movimentiContabiliPNField = value;
        }
    }
    public ImportGescom3()
    {
    }
    public ImportGescom3(WandModel.WandEfEntities WandEntities, BackgroundWorker Worker)
    {
        this.Worker = Worker;
        if (Worker != null) { 
            DocumentCount = WandEntities.Documenti.Local.Count();
            RecordCount = WandEntities.Clienti.Local.Count();
            RecordCount += DocumentCount;
        }
        
        DistintaInvio = new ImportGescom3DistintaInvio(WandEntities);
        TabelleDiBase = new ImportGescom3TabelleDiBase(WandEntities);
        ImportGescom3Clienti(WandEntities);
        ImportGescom3MovimentiIVA(WandEntities);
    }
    private void ReportProgress()
    {
        if (Worker == null)
            return;
        CurrentRecord++;
        Double p = ((Double)CurrentRecord / (Double)RecordCount) * 100F;
        if ((int)p != Percentage)
        {
            Percentage = (int)p;
            Worker.ReportProgress(Percentage);
        }
    }
    public ImportGescom3ClientiFornitoriDatiPersFisica DatiPersonaFisica(WandModel.Cliente cliente)
    {
        ImportGescom3ClientiFornitoriDatiPersFisica dpf = new ImportGescom3ClientiFornitoriDatiPersFisica();
        dpf.Cognome = cliente.NomeL;
        dpf.Nome = cliente.NomeF;

        if (cliente.Sesso == "F")
            dpf.Sesso = ImportGescom3ClientiFornitoriDatiPersFisicaSesso.F;
        else
        if (cliente.Sesso == "M")
            dpf.Sesso = ImportGescom3ClientiFornitoriDatiPersFisicaSesso.M;

        if (cliente.NascitaData.HasValue)
            dpf.DataNascita = cliente.NascitaData.Value;

        if (!String.IsNullOrEmpty(cliente.NascitaComune))
            dpf.ComuneNascita = cliente.NascitaComune;

        if (!String.IsNullOrEmpty(cliente.NascitaProvincia))
            dpf.ProvNascita = cliente.NascitaProvincia;

        return dpf;
    }
    public void ImportGescom3Clienti(WandModel.WandEfEntities WandEntities)
    { 
        foreach (WandModel.Cliente cliente in WandEntities.Clienti.Local)
        {
            if (Worker != null)
            {
                if (Worker.CancellationPending)
                    return;
                this.ReportProgress();
            }
            ImportGescom3ClientiFornitori ClientiFornitori = new ImportGescom3ClientiFornitori();
            ClientiFornitori.TipoPartitario = ImportGescom3ClientiFornitoriTipoPartitario.Item1;
            ClientiFornitori.PartitaIVA = cliente.PartitaIva;
            ClientiFornitori.CodiceFiscale = cliente.CodiceFiscale;
            ClientiFornitori.CodiceEsterno = cliente.Id.ToString();

            if (cliente.PersonaFisica)
            {
                ClientiFornitori.TipoSoggetto = ImportGescom3ClientiFornitoriTipoSoggetto.Item3;
            }
            else
            {
                ClientiFornitori.TipoSoggetto = ImportGescom3ClientiFornitoriTipoSoggetto.Item1;
            }

            ClientiFornitori.RagioneSociale = cliente.Nome;

            ClientiFornitori.CliPrivatoSpecified = true;

            if (!string.IsNullOrWhiteSpace(cliente.PartitaIva))
            { 
                 ClientiFornitori.CliPrivato = ImportGescom3ClientiFornitoriCliPrivato.N;
            }
            else
            { 
                 ClientiFornitori.CliPrivato = ImportGescom3ClientiFornitoriCliPrivato.S;
            }
            ClientiFornitori.GestionePartiteSpecified = true;
            ClientiFornitori.GestionePartite = ImportGescom3ClientiFornitoriGestionePartite.Item1;


            if (cliente.PersonaFisica)
                ClientiFornitori.DatiPersFisica = DatiPersonaFisica(cliente);

            ImportGescom3ClientiFornitoriIndirizzi ClientiFornitoriIndirizzi = new ImportGescom3ClientiFornitoriIndirizzi();
            ClientiFornitoriIndirizzi.TipoIndirizzo = ImportGescom3ClientiFornitoriIndirizziTipoIndirizzo.SL;
            ClientiFornitoriIndirizzi.Indirizzo = cliente.Indirizzo;
            ClientiFornitoriIndirizzi.CAP = cliente.Cap;
            ClientiFornitoriIndirizzi.Localita = cliente.Citta;
            ClientiFornitoriIndirizzi.Provincia = cliente.Provincia;
            ClientiFornitoriIndirizzi.StatoEstero = cliente.Nazione;

            ClientiFornitori.Indirizzi.Add(ClientiFornitoriIndirizzi);

            this.ClientiFornitori.Add(ClientiFornitori);
        }
    }
    DateTime firstDayNextMonth(DateTime data)
    {
        int mese = data.Month;
        int anno = data.Year;

        if (mese == 12)
        {
            mese = 1;
            anno++;
        }
        else
            mese++;

        return new DateTime(anno, mese, 1);
    }
    DateTime CalcolaScadenzaFissa(DateTime dataDocumento)
    {
        DateTime ret = firstDayNextMonth(firstDayNextMonth(dataDocumento));
        TimeSpan oneday = new TimeSpan(1, 0, 0, 0);

        return ret - oneday;
    }
    List<ImportGescom3MovimentiContabiliIVAPartiteContabili> PartiteContabili(Documento documento)
    {
        List<ImportGescom3MovimentiContabiliIVAPartiteContabili> ret = null;
        if ((int?)documento.SuperTipo == 3 || (int?)documento.SuperTipo == 4)
        {
            ret = new List<ImportGescom3MovimentiContabiliIVAPartiteContabili>();
            ImportGescom3MovimentiContabiliIVAPartiteContabili item = new ImportGescom3MovimentiContabiliIVAPartiteContabili();
            item.NumeroScadenza = 1;
            item.ImportoScadenzaUdC = (double)documento.Totale.Value;
            item.DataScadenza = CalcolaScadenzaFissa(documento.Data.Value);
            item.TipoPagamento = "999";
            ret.Add(item);
        }
        return ret;

    }
    public  void ImportGescom3MovimentiIVA(WandModel.WandEfEntities WandEntities)
    { 
        StringBuilder sb = new StringBuilder(100);
        
        foreach (WandModel.Documento documento in WandEntities.Documenti.Local)
        {
            if (Worker != null)
            {
                if (Worker.CancellationPending)
                    return;
                this.ReportProgress();
            }
            ImportGescom3MovimentiContabiliIVA item = new ImportGescom3MovimentiContabiliIVA();
            item.CodAttivitaIVA = "1";

            if ((int?)documento.SuperTipo == 3 || (int?)documento.SuperTipo == 4)
            {
                item.TipoRegistroIVA = ImportGescom3MovimentiContabiliIVATipoRegistroIVA.V;
            }
            else 
            if ((int?)documento.SuperTipo == 2)
            {
                item.TipoRegistroIVA = ImportGescom3MovimentiContabiliIVATipoRegistroIVA.C;
            }

            item.NumeroRegistroIVA = "1";
            item.DataRegistrazione = documento.Data.Value;

            sb.Clear();
            sb.Append(documento.Numero);
            if (documento.NumeroSerie != "")
            {
                sb.Append("/");
                sb.Append(documento.NumeroSerie);
            }
            item.NumeroRegistrazione = sb.ToString();
            item.AnnoIVA = documento.Data.HasValue ? documento.Data.Value.Year.ToString() : "";
            item.PeriodoIVA = documento.Data == null ? ImportGescom3MovimentiContabiliIVAPeriodoIVA.Item1 :
                              Int2ImportGescom3MovimentiContabiliIVAPeriodoIVA(documento.Data.Value.Month);
            item.DataDocumento = documento.Data.Value;
            item.NumeroDocumento = sb.ToString();
            item.TipoDocumento = SuperTipoDocumento2ImportGescom3MovimentiContabiliIVATipoDocumento(
                                                            (WandModel.Documento.SuperTipoConstants)documento.SuperTipo);
            item.Valuta = "EUR";
            item.CodiceCliFor = documento.Pratica.Veicolo.Cliente.Id.ToString();
            item.TotaleDocumento = (double)documento.Totale.Value;
            item.TerritorialitàSpecified = true;
            item.Territorialità = ImportGescom3MovimentiContabiliIVATerritorialità.I;

            if ((int?)documento.SuperTipo == 4) // Nota di accredito semplice
                item.SegnoContTestata = ImportGescom3MovimentiContabiliIVASegnoContTestata.A;
            else
                item.SegnoContTestata = ImportGescom3MovimentiContabiliIVASegnoContTestata.D;

            if (documento.Causale != null)
            {
                item.CausaleRegIVA = documento.Causale.Descrizione + " " + documento.Pratica.Veicolo.Cliente.Nome;
                item.CausaleContabile = documento.Causale.Descrizione;
            }
            item.DocumentoOrigine = documento.DocCod;

            String code = documento.Pratica.Veicolo.Cliente.CodiceConto;

            if (String.IsNullOrWhiteSpace(code))
                item.ContoCliFor = WandModel.ParametriContabilita.CodiceContoClientiDefault;
            else
                item.ContoCliFor = code;

            item.PartiteContabili = PartiteContabili(documento);
            if (TalneNex.ExportSettings.Default.MinimizeRoundError)
                new MinimizeRoundErrorAlgorithm<WandModel.TotaleCategoriaXIva>() { Items = documento.TotaliCategorieXIva }.MinimizeRoundError();
            foreach(WandModel.TotaleCategoriaXIva totale in documento.TotaliCategorieXIva)
            {
                ImportGescom3MovimentiContabiliIVARigheCorpo righecorpo = new ImportGescom3MovimentiContabiliIVARigheCorpo();
                righecorpo.CodiceConto = totale.Categoria.CodiceConto;

                righecorpo.CodIvaOrigine = totale.AliquotaIva.Codice;

                if ((long)totale.AliquotaIva.TipoIvaId != 4)
                    righecorpo.ImponibileUDC = (double)totale.Imponibile.Value;
                else
                    righecorpo.ImponibileUDC = (double)0;

                righecorpo.ImpostaUDCSpecified = true;
                righecorpo.ImpostaUDC = (double)totale.Imposta.Value;

                if ((int?)documento.SuperTipo == 4) // Nota di accredito semplice
                    righecorpo.SegnoContabile = ImportGescom3MovimentiContabiliIVARigheCorpoSegnoContabile.D;
                else
                    righecorpo.SegnoContabile = ImportGescom3MovimentiContabiliIVARigheCorpoSegnoContabile.A;

                if (documento.Causale != null)
                    righecorpo.CausaleContabile = documento.Causale.Descrizione;

                righecorpo.ImportoUDC = (double)totale.Imponibile.Value;

                righecorpo.TipoRiga = ImportGescom3MovimentiContabiliIVARigheCorpoTipoRiga.N;
                righecorpo.RigaRilOpe3000 = ImportGescom3MovimentiContabiliIVARigheCorpoRigaRilOpe3000.Item1;
                righecorpo.AnnoRiferimento = documento.Data.Value.Year.ToString();
                righecorpo.AnnoComunicazione = documento.Data.Value.Year.ToString();

                righecorpo.ModalitaPagamento = ImportGescom3MovimentiContabiliIVARigheCorpoModalitaPagamento.Item0;

                item.RigheCorpo.Add(righecorpo);
            }
            MovimentiContabiliIVA.Add(item); 
        }
    }
    ImportGescom3MovimentiContabiliIVAPeriodoIVA Int2ImportGescom3MovimentiContabiliIVAPeriodoIVA(int i)
    {
        ImportGescom3MovimentiContabiliIVAPeriodoIVA retVal;
        switch(i)
        {
            case 1:
                retVal = ImportGescom3MovimentiContabiliIVAPeriodoIVA.Item1;
                break;
            case 2:
                retVal = ImportGescom3MovimentiContabiliIVAPeriodoIVA.Item2;
                break;
            case 3:
                retVal = ImportGescom3MovimentiContabiliIVAPeriodoIVA.Item3;
                break;
            case 4:
                retVal = ImportGescom3MovimentiContabiliIVAPeriodoIVA.Item4;
                break;
            case 5:
                retVal = ImportGescom3MovimentiContabiliIVAPeriodoIVA.Item5;
                break;
            case 6:
                retVal = ImportGescom3MovimentiContabiliIVAPeriodoIVA.Item6;
                break;
            case 7:
                retVal = ImportGescom3MovimentiContabiliIVAPeriodoIVA.Item7;
                break;
            case 8:
                retVal = ImportGescom3MovimentiContabiliIVAPeriodoIVA.Item8;
                break;
            case 9:
                retVal = ImportGescom3MovimentiContabiliIVAPeriodoIVA.Item9;
                break;
            case 10:
                retVal = ImportGescom3MovimentiContabiliIVAPeriodoIVA.Item10;
                break;
            case 11:
                retVal = ImportGescom3MovimentiContabiliIVAPeriodoIVA.Item11;
                break;
            case 12:
                retVal = ImportGescom3MovimentiContabiliIVAPeriodoIVA.Item12;
                break;
            default:
                retVal = ImportGescom3MovimentiContabiliIVAPeriodoIVA.Item1;
                break;
        }
        return retVal;
    }
    ImportGescom3MovimentiContabiliIVATipoDocumento SuperTipoDocumento2ImportGescom3MovimentiContabiliIVATipoDocumento(WandModel.Documento.SuperTipoConstants SuperTipoDocumento)
    {
        ImportGescom3MovimentiContabiliIVATipoDocumento ret;

        switch (SuperTipoDocumento)
        {
            case Documento.SuperTipoConstants.DocumentoVenditaContabile:
                ret = ImportGescom3MovimentiContabiliIVATipoDocumento.Item1;
                break;
            case Documento.SuperTipoConstants.NotaAccreditoSemplice:
                ret = ImportGescom3MovimentiContabiliIVATipoDocumento.Item2;
                break;
            default:
                ret = ImportGescom3MovimentiContabiliIVATipoDocumento.Item1;
                break;
        }
        return ret;
    }
    public void ImportGescom3MovimentiPrimaNota(WandModel.WandEfEntities WandEntities)
    {
        foreach (WandModel.Documento documento in WandEntities.Documenti.Local)
        {
            ImportGescom3MovimentiContabiliPN item = new ImportGescom3MovimentiContabiliPN();

            this.MovimentiContabiliPN.Add(item);
        }
    }

}
