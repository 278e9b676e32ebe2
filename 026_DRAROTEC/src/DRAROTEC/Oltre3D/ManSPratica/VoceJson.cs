/*
 * Holds one line item as a plain data object that Newtonsoft.Json reads from and writes to JSON:
 * mostly numeric, text and flag values, plus three nested objects. It contains no logic. Every
 * value is stored exactly as received, so any agreement between related amounts has to be kept by
 * the code that fills it.
 */
using System;
using Newtonsoft.Json;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    /// <summary>
    /// Opt-in mode makes Json.NET read and write only members marked with JsonProperty, so a
    /// property added without the attribute is ignored in both directions.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class VoceJson
    {
        /// <summary>
        /// Each attribute string is the exact JSON key. The C# property can be renamed safely as
        /// long as the string is kept, but changing the string changes the JSON contract.
        /// </summary>
        [JsonProperty("id")]
        public int id { get; set; }

        [JsonProperty("tipo")]
        public int tipo { get; set; }

        [JsonProperty("descrizione")]
        public String descrizione { get; set; }

        /// <summary>
        /// prezzo, prezzoIvato, aliquotaIva and scontoPercentuale are stored independently. Nothing
        /// here derives one from another, so a caller that changes a rate or discount must update
        /// the related amounts itself.
        /// </summary>
        [JsonProperty("prezzo")]
        public decimal prezzo { get; set; }

        [JsonProperty("prezzoIvato")]
        public decimal prezzoIvato { get; set; }

        [JsonProperty("aliquotaIva")]
        public decimal aliquotaIva { get; set; }

        [JsonProperty("scontoPercentuale")]
        public decimal scontoPercentuale { get; set; }

        [JsonProperty("quantita")]
        public decimal quantita { get; set; }

        [JsonProperty("unitaMisura")]
        public int unitaMisura { get; set; }

        /// <summary>
        /// imponibile, imposta and totale are not computed here either. After deserialization they
        /// hold whatever the JSON supplied, or 0 if the key was absent.
        /// </summary>
        [JsonProperty("imponibile")]
        public decimal imponibile { get; set; }

        [JsonProperty("imposta")]
        public decimal imposta { get; set; }

        [JsonProperty("totale")]
        public decimal totale { get; set; }

        [JsonProperty("quantitaLavorata")]
        public decimal quantitaLavorata { get; set; }

        [JsonProperty("codiceCostruttore")]
        public String codiceCostruttore { get; set; }

        [JsonProperty("difficoltaStaccoRiattacco")]
        public String difficoltaStaccoRiattacco { get; set; }

        [JsonProperty("difficoltaLamierista")]
        public String difficoltaLamierista { get; set; }

        [JsonProperty("difficoltaVerniciatura")]
        public String difficoltaVerniciatura { get; set; }

        [JsonProperty("tempoStaccoRiattacco")]
        public decimal tempoStaccoRiattacco { get; set; }

        [JsonProperty("tempoLamierista")]
        public decimal tempoLamierista { get; set; }

        [JsonProperty("tempoVerniciatura")]
        public decimal tempoVerniciatura { get; set; }

        [JsonProperty("tempoMeccanica")]
        public decimal tempoMeccanica { get; set; }

        [JsonProperty("tempoDetrazioneStaccoRiattacco")]
        public decimal tempoDetrazioneStaccoRiattacco { get; set; }

        [JsonProperty("pesoVernice")]
        public decimal pesoVernice { get; set; }

        [JsonProperty("pesoTrasparente")]
        public decimal pesoTrasparente { get; set; }

        [JsonProperty("pesoFondo")]
        public decimal pesoFondo { get; set; }

        [JsonProperty("modello")]
        public String modello { get; set; }

        [JsonProperty("versione")]
        public String versione { get; set; }

        [JsonProperty("parte")]
        public String parte { get; set; }

        [JsonProperty("accessorio")]
        public String accessorio { get; set; }

        [JsonProperty("tipoParte")]
        public String tipoParte { get; set; }

        [JsonProperty("gruppoTipoParte")]
        public int gruppoTipoParte { get; set; }

        /// <summary>
        /// Boolean properties read false when their key is missing, so an absent key and an
        /// explicit false look the same after deserialization.
        /// </summary>
        [JsonProperty("modificata")]
        public Boolean modificata { get; set; }

        [JsonProperty("complessivo")]
        public int complessivo { get; set; }

        [JsonProperty("formaCSO")]
        public Boolean formaCSO { get; set; }

        [JsonProperty("tipoInserimento")]
        public String tipoInserimento { get; set; }

        [JsonProperty("origineRicambio")]
        public String origineRicambio { get; set; }

        [JsonProperty("statoOrdine")]
        public String statoOrdine { get; set; }

        [JsonProperty("statoRigaDanno")]
        public String statoRigaDanno { get; set; }

        [JsonProperty("operaio")]
        public int operaio { get; set; }

        /// <summary>
        /// DateTime is a value type, so a missing dataLavorazione deserializes to DateTime.MinValue
        /// rather than null. Test for that value, not for null.
        /// </summary>
        [JsonProperty("dataLavorazione")]
        public DateTime dataLavorazione { get; set; }

        [JsonProperty("attivita")]
        public int attivita { get; set; }

        [JsonProperty("attivitaBase")]
        public int attivitaBase { get; set; }

        [JsonProperty("idIvaDocumentoProvvisorio")]
        public int idIvaDocumentoProvvisorio { get; set; }

        [JsonProperty("aliquotaIvaDocumentoProvvisorio")]
        public decimal aliquotaIvaDocumentoProvvisorio { get; set; }

        [JsonProperty("ivaDocumentoProvvisorio")]
        public decimal ivaDocumentoProvvisorio { get; set; }

        [JsonProperty("totaleDocumentoProvvisorio")]
        public decimal totaleDocumentoProvvisorio { get; set; }

        [JsonProperty("inclusa")]
        public Boolean inclusa { get; set; }

        [JsonProperty("ordinamento")]
        public int ordinamento { get; set; }

        [JsonProperty("gruppo")]
        public int gruppo { get; set; }

        [JsonProperty("codiceCostruttoreAlternativo")]
        public String codiceCostruttoreAlternativo { get; set; }

        [JsonProperty("descrizioneAlternativo")]
        public String descrizioneAlternativo { get; set; }

        [JsonProperty("prezzoAlternativo")]
        public decimal prezzoAlternativo { get; set; }

        /// <summary>
        /// From here several keys use snake_case instead of the camelCase above, and the attribute
        /// strings must keep that exact spelling.
        /// </summary>
        [JsonProperty("id_documento")]
        public String id_documento { get; set; }

        [JsonProperty("id_documento_esterno")]
        public String id_documento_esterno { get; set; }

        /// <summary>
        /// id_iva and the nested iva object are filled separately and nothing keeps them in
        /// agreement. A payload carrying only the id leaves iva null, and the same holds for
        /// id_categoria with categoria.
        /// </summary>
        [JsonProperty("id_iva")]
        public int id_iva { get; set; }

        [JsonProperty("iva")]
        public IvaJson iva { get; set; }

        [JsonProperty("id_categoria")]
        public int id_categoria { get; set; }

        [JsonProperty("categoria")]
        public CategoriaJson categoria { get; set; }

        [JsonProperty("documento_esterno")]
        public RiferimentoDocumentoEsternoJson documento_esterno { get; set; }

        [JsonProperty("numero_fase_ciclo_verniciatura")]
        public int numero_fase_ciclo_verniciatura { get; set; }

        [JsonProperty("id_fase_verniciatura")]
        public int id_fase_verniciatura { get; set; }

        [JsonProperty("id_risorsa_fase_ciclo_verniciatura")]
        public int id_risorsa_fase_ciclo_verniciatura { get; set; }

        [JsonProperty("note")]
        public String note { get; set; }

        [JsonProperty("checked")]
        public Boolean @checked { get; set; }

        [JsonProperty("completed")]
        public Boolean completed { get; set; }

    }
}
