/*
 * Defines data classes that Newtonsoft.Json maps to and from JSON objects: four small records with
 * an integer id and a string description (IvaJson also carries a decimal aliquota), and
 * RiferimentoDocumentoEsternoJson with type codes, a date, number, series and three amounts. Each
 * JSON key is fixed by a JsonProperty attribute, so renaming a C# property leaves the JSON shape
 * unchanged.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    /// <summary>
    /// OptIn serializes only members marked with JsonProperty; Json.NET includes such marked
    /// members even though these properties are private.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ValutaJson
    {
        private int _id;
        private string _descrizione;

        [JsonProperty("id")]
        int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty("descrizione")]
        string descrizione
        {
            get { return _descrizione; }
            set { _descrizione = value; }
        }
    }

    /// <summary>
    /// Same private, opt-in shape as ValutaJson, with the description stored under the key given
    /// below.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PagamentoJson
    {
        private int _id;
        private string _descrzione;

        [JsonProperty("id")]
        int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty("descrzione")]
        string descrzione
        {
            get { return _descrzione; }
            set { _descrzione = value; }
        }
    }

    /// <summary>
    /// Opt-in like the classes above, but the properties are public, so C# code can read them too;
    /// aliquota is a decimal, so rates keep exact decimal digits.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class IvaJson
    {
        private int _id;
        private string _descrizione;
        private decimal _aliquota;

        [JsonProperty("id")]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty("descrizione")]
        public string descrizione
        {
            get { return _descrizione; }
            set { _descrizione = value; }
        }

        [JsonProperty("aliquota")]
        public decimal aliquota
        {
            get { return _aliquota; }
            set { _aliquota = value; }
        }

    }

    /// <summary>
    /// Same public, opt-in shape as IvaJson, without the rate.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class CategoriaJson
    {
        private int _id;
        private string _descrizione;

        [JsonProperty("id")]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty("descrizione")]
        public string descrizione
        {
            get { return _descrizione; }
            set { _descrizione = value; }
        }
    }


    /// <summary>
    /// Classe che rapresenta un riferimento ad un documento esterno nel contesto della banca dati
    /// </summary>
    public class RiferimentoDocumentoEsternoJson
    {
        /// <summary>
        /// The class has no JsonObject attribute, so Json.NET's default serializes every public
        /// property; the attributes below only set the key names.
        /// </summary>
        private int _tipo;
        private int _superTipo;
        private int _tipoDocumentoFiscale;
        private int _tipoOrgine;
        private DateTime _data;
        private int _numero;
        private string _serie;
        private decimal _imponibile;
        private decimal _iva;
        private decimal _totale;

        [JsonProperty("tipo")]
        public int tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        [JsonProperty("superTipo")]
        public int superTipo
        {
            get { return _superTipo; }
            set { _superTipo = value; }
        }

        [JsonProperty("tipoDocumentoFiscale")]
        public int tipoDocumentoFiscale
        {
            get { return _tipoDocumentoFiscale; }
            set { _tipoDocumentoFiscale = value; }
        }

        [JsonProperty("tipoOrgine")]
        public int tipoOrgine
        {
            get { return _tipoOrgine; }
            set { _tipoOrgine = value; }
        }

        /// <summary>
        /// By default Json.NET reads an ISO 8601 date string under "data" into this DateTime.
        /// </summary>
        [JsonProperty("data")]
        public DateTime data
        {
            get { return _data; }
            set { _data = value; }
        }

        [JsonProperty("numero")]
        public int numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        [JsonProperty("serie")]
        public string serie
        {
            get { return _serie; }
            set { _serie = value; }
        }

        /// <summary>
        /// Amounts are decimals, so values read from JSON numbers keep exact decimal digits.
        /// </summary>
        [JsonProperty("imponibile")]
        public decimal imponibile
        {
            get { return _imponibile; }
            set { _imponibile = value; }
        }

        [JsonProperty("iva")]
        public decimal iva
        {
            get { return _iva; }
            set { _iva = value; }
        }

        [JsonProperty("totale")]
        public decimal totale
        {
            get { return _totale; }
            set { _totale = value; }
        }
    }

}
