/*
 * Defines the JSON shape of a document and the managed wrappers that tie preventivo and consuntivo
 * documents to a native sub-pratica. SubPratica holds a raw CSubPratica pointer. CreatePreventivo
 * passes that pointer and the preventivo type to CDocFactory.fit and wraps the result in a
 * Preventivo, and CreateNewPreventivo then hands a JSON string to the new object's
 * loadPreventivoJson. Preventivo produces JSON by filling a PreventivoJson and serializing it with
 * Newtonsoft.Json. DocumentoJson is a flat, opt-in serialized record of a document's header,
 * totals, rates and its list of voci.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using Oltre3D.ManSPratica;
using Newtonsoft.Json;
using System.Linq.Expressions;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    /// <summary>
    /// With MemberSerialization.OptIn, Newtonsoft reads and writes only members marked with
    /// JsonProperty. Every property here carries one, so a property added without the attribute
    /// would be ignored when reading and when writing. Value-type properties keep their defaults
    /// when a key is absent from the input: 0 for int and decimal, false for bool, and
    /// DateTime.MinValue for dates.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class DocumentoJson
    {
        /// <summary>
        /// String properties such as id stay null when their key is missing from the JSON, so
        /// readers must not assume a non-null value.
        /// </summary>
        [JsonProperty("id")]
        public string id { get; set; }
        [JsonProperty("bound")]
        public bool bound { get; set; }
        [JsonProperty("lock")]
        public int @lock { get; set; }
        [JsonProperty("tipo")]
        public int tipo { get; set; }
        [JsonProperty("superTipo")]
        public int superTipo { get; set; }
        [JsonProperty("tipoDocumentoFiscale")]
        public int tipoDocumentoFiscale { get; set; }
        [JsonProperty("tipoOrgine")]
        public int tipoOrgine { get; set; }
        [JsonProperty("data")]
        public DateTime data { get; set; }
        [JsonProperty("numero")]
        public int numero { get; set; }
        [JsonProperty("serie")]
        public string serie { get; set; }
        [JsonProperty("id_causale_contabile")]
        public int id_causale_contabile { get; set; }
        [JsonProperty("numeroRegistro")]
        public int numeroRegistro { get; set; }
        [JsonProperty("scontoPrecentualeManodopera")]
        public decimal scontoPrecentualeManodopera { get; set; }
        [JsonProperty("scontoPrecentualeMateriali")]
        public decimal scontoPrecentualeMateriali { get; set; }
        [JsonProperty("scontoPrecentualeRicambi")]
        public decimal scontoPrecentualeRicambi { get; set; }
        [JsonProperty("scontoPrecentualeVociComplementari")]
        public decimal scontoPrecentualeVociComplementari { get; set; }
        [JsonProperty("arrotondamento")]
        public decimal arrotondamento { get; set; }
        [JsonProperty("statoAccordo")]
        public int statoAccordo { get; set; }
        [JsonProperty("statoCertificazione")]
        public int statoCertificazione { get; set; }
        [JsonProperty("statoCSO")]
        public int statoCSO { get; set; }
        [JsonProperty("statoDetrazioni")]
        public int statoDetrazioni { get; set; }
        [JsonProperty("statoRipartizioneOreConsuntivo")]
        public int statoRipartizioneOreConsuntivo { get; set; }
        [JsonProperty("statoConf")]
        public int statoConf { get; set; }
        [JsonProperty("statoProvvisoria")]
        public int statoProvvisoria { get; set; }
        [JsonProperty("tipoCalcolo")]
        public int tipoCalcolo { get; set; }
        [JsonProperty("statoTempiStaccoRiattacco")]
        public int statoTempiStaccoRiattacco { get; set; }
        [JsonProperty("statoAccessori")]
        public int statoAccessori { get; set; }
        [JsonProperty("statoSfumatura")]
        public int statoSfumatura { get; set; }
        [JsonProperty("proprietarioVeicoloTempi")]
        public int proprietarioVeicoloTempi { get; set; }
        [JsonProperty("codiceVersioneTempi")]
        public string codiceVersioneTempi { get; set; }
        [JsonProperty("totaleDetrazioni")]
        public decimal totaleDetrazioni { get; set; }
        [JsonProperty("totaleImponibile")]
        public decimal totaleImponibile { get; set; }
        [JsonProperty("totaleImposta")]
        public decimal totaleImposta { get; set; }
        [JsonProperty("totaleGenerale")]
        public decimal totaleGenerale { get; set; }
        [JsonProperty("totaleIncassato")]
        public decimal totaleIncassato { get; set; }
        [JsonProperty("totaleTempoStaccoRiattacco")]
        public decimal totaleTempoStaccoRiattacco { get; set; }
        [JsonProperty("totaleTempoLattoneria")]
        public decimal totaleTempoLattoneria { get; set; }
        [JsonProperty("totaleTempoVerniciatura")]
        public decimal totaleTempoVerniciatura { get; set; }
        [JsonProperty("totaleTempoMaccanica")]
        public decimal totaleTempoMaccanica { get; set; }
        [JsonProperty("supplementoPercentualeDoppioStrato")]
        public decimal supplementoPercentualeDoppioStrato { get; set; }
        [JsonProperty("finitura")]
        public decimal finitura { get; set; }
        [JsonProperty("tempoAggiuntivoVerniciatura")]
        public decimal tempoAggiuntivoVerniciatura { get; set; }
        [JsonProperty("totaliTempiSupplementari")]
        public decimal totaliTempiSupplementari { get; set; }
        [JsonProperty("totaliTempiVerniciatura")]
        public decimal totaliTempiVerniciatura { get; set; }
        [JsonProperty("totaleRicambiDegrado")]
        public decimal totaleRicambiDegrado { get; set; }
        [JsonProperty("totaleImponibileRicambiSenzaDegrado")]
        public decimal totaleImponibileRicambiSenzaDegrado { get; set; }
        [JsonProperty("totaleImpostaRicambiSenzaDegrado")]
        public decimal totaleImpostaRicambiSenzaDegrado { get; set; }
        [JsonProperty("totaleRicambiSenzaDegrado")]
        public decimal totaleRicambiSenzaDegrado { get; set; }
        [JsonProperty("ricambiImponibile")]
        public decimal ricambiImponibile { get; set; }
        [JsonProperty("ricambiIva")]
        public decimal ricambiIva { get; set; }
        [JsonProperty("ricambiTotale")]
        public decimal ricambiTotale { get; set; }
        [JsonProperty("materialiImponibile")]
        public decimal materialiImponibile { get; set; }
        [JsonProperty("materialiIva")]
        public decimal materialiIva { get; set; }
        [JsonProperty("materialiTotale")]
        public decimal materialiTotale { get; set; }
        [JsonProperty("usoDimaImponibile")]
        public decimal usoDimaImponibile { get; set; }
        [JsonProperty("usoDimaIva")]
        public decimal usoDimaIva { get; set; }
        [JsonProperty("usoDimaTotale")]
        public decimal usoDimaTotale { get; set; }
        [JsonProperty("manodoperaCarrozzeriaImponibile")]
        public decimal manodoperaCarrozzeriaImponibile { get; set; }
        [JsonProperty("manodoperaCarrozzeriaIva")]
        public decimal manodoperaCarrozzeriaIva { get; set; }
        [JsonProperty("manodoperaCarrozzeriaTotale")]
        public decimal manodoperaCarrozzeriaTotale { get; set; }
        [JsonProperty("manodoperaMeccanicaImponibile")]
        public decimal manodoperaMeccanicaImponibile { get; set; }
        [JsonProperty("manodoperaMeccanicaIva")]
        public decimal manodoperaMeccanicaIva { get; set; }
        [JsonProperty("manodoperaMeccanicaTotale")]
        public decimal manodoperaMeccanicaTotale { get; set; }
        [JsonProperty("totaleOreCarrozzeria")]
        public decimal totaleOreCarrozzeria { get; set; }
        [JsonProperty("totaleOreMeccanica")]
        public decimal totaleOreMeccanica { get; set; }
        [JsonProperty("note")]
        public string note { get; set; }
        [JsonProperty("ordinamento")]
        public int ordinamento { get; set; }
        [JsonProperty("prezzoSmaltoMonostrato")]
        public decimal prezzoSmaltoMonostrato { get; set; }
        [JsonProperty("prezzoSmaltoDoppiostrato")]
        public decimal prezzoSmaltoDoppiostrato { get; set; }
        [JsonProperty("prezzoSmaltoMetallescente")]
        public decimal prezzoSmaltoMetallescente { get; set; }
        [JsonProperty("prezzoSmaltoMicalizzato")]
        public decimal prezzoSmaltoMicalizzato { get; set; }
        [JsonProperty("prezzoSmaltoPerlato")]
        public decimal prezzoSmaltoPerlato { get; set; }
        [JsonProperty("prezzoFondo")]
        public decimal prezzoFondo { get; set; }
        [JsonProperty("prezzoTrasparente")]
        public decimal prezzoTrasparente { get; set; }
        [JsonProperty("materialiUsoEConsumo")]
        public decimal materialiUsoEConsumo { get; set; }
        [JsonProperty("preparazioneTinta")]
        public decimal preparazioneTinta { get; set; }
        [JsonProperty("rifiuti")]
        public decimal rifiuti { get; set; }
        [JsonProperty("variazionePercentualeTempiStaccoERiattacco")]
        public decimal variazionePercentualeTempiStaccoERiattacco { get; set; }
        [JsonProperty("variazionePercentualeTempiLamierista")]
        public decimal variazionePercentualeTempiLamierista { get; set; }
        [JsonProperty("variazionePercentualeTempiVerniciatura")]
        public decimal variazionePercentualeTempiVerniciatura { get; set; }
        [JsonProperty("variazionePercentualeTempiMeccanica")]
        public decimal variazionePercentualeTempiMeccanica { get; set; }
        [JsonProperty("variazionePercentualeOreOperaiStaccoERiattacco")]
        public decimal variazionePercentualeOreOperaiStaccoERiattacco { get; set; }
        [JsonProperty("variazionePercentualeOreOperaiLamierista")]
        public decimal variazionePercentualeOreOperaiLamierista { get; set; }
        [JsonProperty("variazionePercentualeOreOperaiVerniciatura")]
        public decimal variazionePercentualeOreOperaiVerniciatura { get; set; }
        [JsonProperty("variazionePercentualeOreOperaiMeccanica")]
        public decimal variazionePercentualeOreOperaiMeccanica { get; set; }
        [JsonProperty("SupplementoPercentualeDoppioStrato")]
        public decimal SupplementoPercentualeDoppioStrato { get; set; }
        [JsonProperty("SupplementoPercentualeMetalescente")]
        public decimal SupplementoPercentualeMetalescente { get; set; }
        [JsonProperty("SupplementoPercentualeMicalizzato")]
        public decimal SupplementoPercentualeMicalizzato { get; set; }
        [JsonProperty("SupplementoPercentualePerlaato")]
        public decimal SupplementoPercentualePerlaato { get; set; }
        [JsonProperty("variazionePercentualePrezziRicambi")]
        public decimal variazionePercentualePrezziRicambi { get; set; }
        [JsonProperty("tempoLucidatura")]
        public decimal tempoLucidatura { get; set; }
        [JsonProperty("tempoPuliziaInternaEsterna")]
        public decimal tempoPuliziaInternaEsterna { get; set; }
        [JsonProperty("costoOrarioCarrozzeria")]
        public decimal costoOrarioCarrozzeria { get; set; }
        [JsonProperty("costoOrarioMeccanica")]
        public decimal costoOrarioMeccanica { get; set; }
        [JsonProperty("percentualeCassaNazionalePrevidenza")]
        public decimal percentualeCassaNazionalePrevidenza { get; set; }
        [JsonProperty("percentualeRitenutaAcconto")]
        public decimal percentualeRitenutaAcconto { get; set; }
        [JsonProperty("contabilizzato")]
        public bool contabilizzato { get; set; }
        [JsonProperty("tipoPerizia")]
        public int tipoPerizia { get; set; }
        [JsonProperty("eperAddress")]
        public string eperAddress { get; set; }
        [JsonProperty("banca")]
        public string banca { get; set; }
        [JsonProperty("modificatoEsternamente")]
        public bool modificatoEsternamente { get; set; }
        [JsonProperty("totaleTempoManodoperaFasiVerniciatura")]
        public decimal totaleTempoManodoperaFasiVerniciatura { get; set; }
        [JsonProperty("totaleTempoProcessoFasiVerniciatura")]
        public decimal totaleTempoProcessoFasiVerniciatura { get; set; }
        [JsonProperty("id_causale_documento")]
        public int id_causale_documento { get; set; }
        [JsonProperty("id_aspetto_beni")]
        public int id_aspetto_beni { get; set; }
        [JsonProperty("id_porto")]
        public int id_porto { get; set; }
        [JsonProperty("pesoNetto")]
        public decimal pesoNetto { get; set; }
        [JsonProperty("pesoLordo")]
        public decimal pesoLordo { get; set; }
        [JsonProperty("numeroColli")]
        public int numeroColli { get; set; }
        [JsonProperty("id_tipo_spedizione")]
        public int id_tipo_spedizione { get; set; }
        [JsonProperty("id_vettore")]
        public int id_vettore { get; set; }
        [JsonProperty("dataOraTrasporto")]
        public DateTime dataOraTrasporto { get; set; }
        [JsonProperty("noteTrasporto")]
        public string noteTrasporto { get; set; }
        [JsonProperty("id_pratica")]
        public string id_pratica { get; set; }
        [JsonProperty("id_valuta")]
        public int id_valuta { get; set; }
        [JsonProperty("valuta")]
        public ValutaJson valuta { get; set; }
        [JsonProperty("tassoConversioneValuta")]
        public decimal tassoConversioneValuta { get; set; }
        [JsonProperty("id_valutaVisualizzazione")]
        public int id_valutaVisualizzazione { get; set; }
        [JsonProperty("tassoConversioneValutaVisualizzazione")]
        public decimal tassoConversioneValutaVisualizzazione { get; set; }
        [JsonProperty("id_pagamento")]
        public int id_pagamento { get; set; }
        [JsonProperty("pagamento")]
        public PagamentoJson pagamento { get; set; }
        [JsonProperty("id_cicloVerniciatura")]
        public int id_cicloVerniciatura { get; set; }
        [JsonProperty("voci")]
        public List<VoceJson> voci { get; set; }
    }
}

namespace DRAROTEC.Oltre3D.ManSPratica
{
    public partial class Preventivo : DocumentoDoc, IPreventivo
    {
        /// <summary>
        /// The constructed flag becomes true only after every step in the try block has run. If
        /// anything before it throws, the finally block calls base.Dispose(true), so the partly
        /// built object releases what the base class holds before the exception leaves the
        /// constructor. The instance starts with m_pNativeDocument set to null.
        /// </summary>
        public unsafe Preventivo()
        {
            bool constructed = false;
            try
            {
                m_pNativeDocument = null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    base.Dispose(true);
            }
        }

        #region IPreventivo Members


        public virtual string loadPreventivoJson(string json)
        {
            // Parsing uses Newtonsoft's default settings. A null string makes JsonConvert throw
            // ArgumentNullException, and malformed text makes it throw a JsonException-derived
            // error before anything is returned.
            PreventivoJson p = JsonConvert.DeserializeObject<PreventivoJson>(json);
            return "";
        }


        // Metodi JSON per preventivo
        public virtual string getPreventivoJsonString()
        {
            // The JSON is built in two steps. First, getPreventivoJson fills a fresh
            // PreventivoJson through copy. Then SerializeObject writes it with default settings:
            // no indentation, and null members written as null.
            PreventivoJson preventivoJson = getPreventivoJson();
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(preventivoJson);
            return json;
        }

        /// <summary>
        /// Each call creates a new PreventivoJson, so changes made to a returned object do not
        /// reach this Preventivo.
        /// </summary>
        private PreventivoJson getPreventivoJson()
        {
            PreventivoJson p = new PreventivoJson();
            copy(this, p);
            return p;
        }

        private static void copy(Preventivo p, PreventivoJson pJ)
        {
        }
        #endregion



    }

}

namespace DRAROTEC.Oltre3D.ManSPratica
{
    public partial class Consuntivo : DocumentoDoc, IConsuntivo
    {
        /// <summary>
        /// This uses the same guarded construction as Preventivo: base.Dispose(true) runs only if
        /// the try block throws before constructed is set.
        /// </summary>
        public unsafe Consuntivo()
        {
            bool constructed = false;
            try
            {
                m_pNativeDocument = null;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    base.Dispose(true);
            }
        }
    }

}

namespace DRAROTEC.Oltre3D.ManSPratica
{
    public partial class SubPratica : ISubPratica
    {

        /// <summary>
        /// This is a raw pointer to the native sub-pratica. It is null for instances built with the
        /// parameterless constructor, and CreatePreventivo checks it before any use.
        /// </summary>
        private unsafe CSubPratica* m_pNativeSubPratica;

        #region ISubPratica Members

        /// <summary>
        /// The pointer is stored as given, with no null check, so passing null gives the same
        /// behaviour as the parameterless constructor.
        /// </summary>
        public unsafe SubPratica(CSubPratica* pNativeSubPratica)
        {
            m_pNativeSubPratica = pNativeSubPratica;
        }

        /// <summary>
        /// A SubPratica built this way has no native counterpart, so CreatePreventivo returns null
        /// for it.
        /// </summary>
        public unsafe SubPratica()
        {
            m_pNativeSubPratica = null;
        }

        /// <summary>
        /// Creation and loading are separate steps: CreatePreventivo supplies the native-backed
        /// object, and loadPreventivoJson then receives the JSON. When the native pointer is null,
        /// CreatePreventivo returns null and the call on it throws NullReferenceException. This
        /// method therefore needs a SubPratica built from a native pointer.
        /// </summary>
        public virtual IPreventivo CreateNewPreventivo(string json)
        {
            IPreventivo iPreventivo = CreatePreventivo();
            iPreventivo.loadPreventivoJson(json);
            return iPreventivo;
        }

        public virtual unsafe IPreventivo CreatePreventivo()
        {

            Preventivo preventivo = null;
            // A Preventivo is built only when a native sub-pratica exists; otherwise the method
            // returns null instead of throwing.
            if (m_pNativeSubPratica != null)
            {
                // CDocFactory.fit receives the native pointer together with ENUM_TYPE_PREVENTIVO,
                // and its result is passed to a Preventivo constructor overload.
                preventivo = new Preventivo(CDocFactory.fit(m_pNativeSubPratica, CDocFactoryType.ENUM_TYPE_PREVENTIVO));
            }
            // This keeps the SubPratica reachable until the native call has returned, so the
            // garbage collector cannot reclaim it while the raw pointer read from it is still in
            // use.
            GC.KeepAlive(this);
            return preventivo;
        }

        /// <summary>
        /// The property stores nothing itself; each read calls GetDocCli again. Code that loops
        /// over the documents should read the property once into a local.
        /// </summary>
        public virtual List<IDocumentoDoc> CustomerDocuments
        {
            get
            {
                return GetDocCli();
            }
        }




        #endregion
    }
}
