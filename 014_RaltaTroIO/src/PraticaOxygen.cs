/*
 * Holds one claim file as flat public properties: claim data, a first party (P1) with vehicle and
 * owner, and a second party (P2) with the counterpart vehicle and owner. CopyFrom fills these
 * properties from a Pratica, its counterpart file, its claim and its CAI circumstances, and looks
 * up make, model and type codes in a separate vehicles database. ToListKeyValuePair and
 * ToMultipartFormDataContent use reflection to turn the filled properties into text pairs or
 * multipart form parts. CopyTo(SuperPratica) writes the properties back onto the entity graph, and
 * the zenberenEntities context must be set before that call.
 */
namespace RaltaTroIO
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    using System.Net.Http;
    using System.Net.Http.Headers;

    using WandModel;
    using System.Configuration;
    using System.Data.SqlClient;
    using System.Data.EntityClient;
    using System.Linq;
    using VehiclesDatabaseModel;

    /// <summary>
    /// Every exported value is a public auto-property so that the reflection-based export methods
    /// can find it. zenberenEntities is a public field rather than a property, so GetProperties
    /// never returns it and it is never exported.
    /// </summary>
    public class PraticaOxygen
    {
        /// <summary>
        /// Entity context for the write-back path. CopyTo(Pratica) dereferences it with no null
        /// check to read the options row and numbering counters, and CopyTo(Sinistro) queries
        /// branches through it only when it is non-null. The constructor leaves it null, so a
        /// caller must assign it before calling CopyTo(SuperPratica).
        /// </summary>
        public WandEfEntities zenberenEntities;

        /// <summary>
        /// CopyFrom sets SorgenteCodice from the file's PraCod and never assigns ID. ID is also
        /// absent from the escludedPproperty list, so ToListKeyValuePair never sends it.
        /// </summary>
        public int? ID { get; set; }
        public string SorgenteCodice { get; set; }

        /// <summary>
        /// CopyTo(SuperPratica) writes the claim and its circumstances only when SinistroData and
        /// SinistroOra are both non-null and the date is not DateTime.MinValue. The two
        /// circumstance IDs are offset by two against the stored circumstance numbers. CopyFrom
        /// sets TipoID through TipoSinistro2Oxygen, or to 100 when the file has no claim branch.
        /// </summary>
        public DateTime? SinistroData { get; set; }
        public DateTime? SinistroOra { get; set; }
        public string SinistroCodice { get; set; }
        public string SinistroIndirizzo { get; set; }
        public string SinistroComune { get; set; }
        public string SinistroProvincia { get; set; }
        public string SinistroNazione { get; set; }
        public int? SinistroP1CircostanzaID { get; set; }
        public int? SinistroP2CircostanzaID { get; set; }
        public int? SinistroTipoCostoID { get; set; }
        public bool? ScatolaNera { get; set; }
        public string Note { get; set; }
        public int? TipoID { get; set; }
        public DateTime? DataInserimento { get; set; }

        /// <summary>
        /// Within the shown code, CopyFrom fills only the Codice10001 variants and
        /// P1_VeicoloTipoID, taken from the vehicles database version record. P1_VeicoloMarcaID,
        /// P1_VeicoloModelloID and P1_VeicoloVersioneID are set only by the constructor.
        /// </summary>
        public string P1_Targa { get; set; }
        public int? P1_VeicoloMarcaID { get; set; }
        public int? P1_VeicoloMarcaCodice10001 { get; set; }
        public int? P1_VeicoloModelloID { get; set; }
        public int? P1_VeicoloModelloCodice10001 { get; set; }
        public int? P1_VeicoloVersioneID { get; set; }
        public int? P1_VeicoloVersioneCodice10001 { get; set; }
        public int? P1_VeicoloTipoID { get; set; }
        public int? P1_VeicoloTipoCodice10001 { get; set; }
        public string P1_Marca { get; set; }
        public string P1_Modello { get; set; }
        public DateTime? P1_DataImmatricolazione { get; set; }
        public DateTime? P1_DataRevisioneUltima { get; set; }
        public string P1_NazioneImmatricolazione { get; set; }
        public string P1_Valnovikzione { get; set; }
        public DateTime? P1_ScadenzaPolizza { get; set; }
        public string P1_NumeroPolizza { get; set; }
        public string P1_Nome { get; set; }
        public string P1_Cognome { get; set; }
        public string P1_RagioneSociale { get; set; }
        public string P1_CodiceFiscale { get; set; }
        public string P1_PartitaIva { get; set; }
        public string P1_Sesso { get; set; }
        public DateTime? P1_DataNascita { get; set; }
        public string P1_LuogoNascita { get; set; }
        public string P1_LuogoNascitaNazione { get; set; }
        public string P1_ResidenzaIndirizzo { get; set; }
        public string P1_ResidenzaCap { get; set; }
        public string P1_ResidenzaComune { get; set; }
        public string P1_ResidenzaProvincia { get; set; }
        public string P1_ResidenzaNazione { get; set; }
        public string P1_Telefono { get; set; }
        public string P1_Cellulare { get; set; }
        public string P1_Email{ get; set; }
        public string P1_Pec { get; set; }
        public string P1_CodiceSdi { get; set; }
        public string P1_Note { get; set; }
        public string P1_VeicoloAlimentazione { get; set; }
        public int? P1_VeicoloCilindrata { get; set; }
        public int? P1_VeicoloKm { get; set; }
        public string P1_VeicoloNumeroTelaio { get; set; }
        public string P1_VeicoloNumeroMotore { get; set; }
        public string P1_VeicoloCodiceVernice { get; set; }
        public int? P1_VeicoloPotenzaKw { get; set; }

        /// <summary>
        /// CopyFrom reads these from the first counterpart file, and CopyTo writes them back with
        /// bClienteValnovikto false. P2 has no VAT number, PEC, SDI code, notes, birth nation,
        /// revision date, chassis, engine or version code.
        /// </summary>
        public string P2_Targa { get; set; }
        public int? P2_VeicoloMarcaID { get; set; }
        public int? P2_VeicoloMarcaCodice10001 { get; set; }
        public int? P2_VeicoloModelloID { get; set; }
        public int? P2_VeicoloModelloCodice10001 { get; set; }
        public int? P2_VeicoloTipoID { get; set; }
        public int? P2_VeicoloTipoCodice10001 { get; set; }
        public string P2_Marca { get; set; }
        public string P2_Modello { get; set; }
        public string P2_Nome { get; set; }
        public string P2_CodiceFiscale { get; set; }
        public string P2_Cognome { get; set; }
        public string P2_RagioneSociale { get; set; }
        public string P2_Sesso { get; set; }
        public DateTime? P2_DataNascita { get; set; }
        public string P2_LuogoNascita { get; set; }
        public string P2_ResidenzaIndirizzo { get; set; }
        public string P2_ResidenzaCap { get; set; }
        public string P2_ResidenzaComune { get; set; }
        public string P2_ResidenzaProvincia { get; set; }
        public string P2_ResidenzaNazione { get; set; }
        public string P2_Telefono { get; set; }
        public string P2_Cellulare { get; set; }
        public string P2_Email { get; set; }
        public DateTime? P2_DataImmatricolazione { get; set; }
        public string P2_NazioneImmatricolazione { get; set; }
        public string P2_Valnovikzione { get; set; }
        public DateTime? P2_ScadenzaPolizza { get; set; }
        public string P2_NumeroPolizza { get; set; }

        /// <summary>
        /// Both export methods include this note. None of the CopyTo or CopyFrom methods read or
        /// write it.
        /// </summary>
        public string NotePrivateCarrozziere { get; set; }

        /// <summary>
        /// Sets every text property to an empty string and every nullable date, and most nullable
        /// ints, to null. ID, TipoID, P1_VeicoloCilindrata, P1_VeicoloKm and P1_VeicoloPotenzaKw
        /// start at 0 and ScatolaNera at false. This matters for ToListKeyValuePair: empty strings,
        /// zeros and false are exported as values, while null dates and null ints are left out of
        /// the list.
        /// </summary>
        public PraticaOxygen() 
        {
            zenberenEntities = null;

            ID = 0;
            SorgenteCodice = "";
            SinistroData = default(DateTime?);
            SinistroOra = default(DateTime?);
            SinistroCodice = "";
            SinistroIndirizzo = "";
            SinistroComune = "";
            SinistroProvincia = "";
            SinistroNazione = "";
            SinistroP1CircostanzaID = default(int?);
            SinistroP2CircostanzaID = default(int?);
            SinistroTipoCostoID = default(int?);
            ScatolaNera = false;
            Note = "";
            TipoID = 0;
            DataInserimento = default(DateTime?);

            P1_Targa = "";
            P1_VeicoloMarcaID = default(int?);
            P1_VeicoloMarcaCodice10001 = default(int?);
            P1_VeicoloModelloID = default(int?);
            P1_VeicoloModelloCodice10001 = default(int?);
            P1_VeicoloVersioneID = default(int?);
            P1_VeicoloVersioneCodice10001 = default(int?);
            P1_VeicoloTipoID = default(int?);
            P1_VeicoloTipoCodice10001 = default(int?);
            P1_Marca = "";
            P1_Modello = "";
            P1_DataImmatricolazione = default(DateTime?);
            P1_DataRevisioneUltima = default(DateTime?);
            P1_NazioneImmatricolazione = "";
            P1_Valnovikzione = "";
            P1_ScadenzaPolizza = default(DateTime?);
            P1_NumeroPolizza = "";
            P1_Nome = "";
            P1_Cognome = "";
            P1_RagioneSociale = "";
            P1_CodiceFiscale = "";
            P1_PartitaIva = "";
            P1_Sesso = "";
            P1_DataNascita = default(DateTime?);
            P1_LuogoNascita = "";
            P1_LuogoNascitaNazione = "";
            P1_ResidenzaIndirizzo = "";
            P1_ResidenzaCap = "";
            P1_ResidenzaComune = "";
            P1_ResidenzaProvincia = "";
            P1_ResidenzaNazione = "";
            P1_Telefono = "";
            P1_Cellulare = "";
            P1_Email = "";
            P1_Pec = "";
            P1_CodiceSdi = "";
            P1_Note = "";
            P1_VeicoloAlimentazione = "";
            P1_VeicoloCilindrata = 0;
            P1_VeicoloKm = 0;
            P1_VeicoloNumeroTelaio = "";
            P1_VeicoloNumeroMotore = "";
            P1_VeicoloCodiceVernice = "";
            P1_VeicoloPotenzaKw = 0;

            P2_Targa = "";
            P2_VeicoloMarcaID = default(int?);
            P2_VeicoloMarcaCodice10001 = default(int?);
            P2_VeicoloModelloID = default(int?);
            P2_VeicoloModelloCodice10001 = default(int?);
            P2_VeicoloTipoID = default(int?);
            P2_VeicoloTipoCodice10001 = default(int?);
            P2_Marca = "";
            P2_Modello = "";
            P2_Nome = "";
            P2_CodiceFiscale = "";
            P2_Cognome = "";
            P2_RagioneSociale = "";
            P2_Sesso = "";
            P2_DataNascita = default(DateTime?);
            P2_LuogoNascita = "";
            P2_ResidenzaIndirizzo = "";
            P2_ResidenzaCap = "";
            P2_ResidenzaComune = "";
            P2_ResidenzaProvincia = "";
            P2_ResidenzaNazione = "";
            P2_Telefono = "";
            P2_Cellulare = "";
            P2_Email = "";
            P2_DataImmatricolazione = default(DateTime?);
            P2_NazioneImmatricolazione = "";
            P2_Valnovikzione = "";
            P2_ScadenzaPolizza = default(DateTime?);
            P2_NumeroPolizza = "";

            NotePrivateCarrozziere = "";
        }

        /// <summary>
        /// ToListKeyValuePair exports a property only when this method returns false, so the names
        /// tested below are exactly the exported set. Each test lowercases the name first, so
        /// matching ignores case. Any other name returns true and is not exported, for example ID,
        /// DataInserimento, P1_Marca, P1_Modello, P2_Marca, P2_Modello, the two circumstance IDs
        /// and SinistroTipoCostoID.
        /// </summary>
        private bool escludedPproperty(string propertyName)
        {
            if (propertyName.ToLower() == "tipoid") return false;
            
            if (propertyName.ToLower() == "p1_targa") return false;

            if (propertyName.ToLower() == "sorgentecodice") return false;

            if (propertyName.ToLower() == "sinistrodata") return false;

            if (propertyName.ToLower() == "sinistroora") return false;

            if (propertyName.ToLower() == "sinistrocodice") return false;

            if (propertyName.ToLower() == "sinistroindirizzo") return false;

            if (propertyName.ToLower() == "sinistrocomune") return false;

            if (propertyName.ToLower() == "sinistroprovincia") return false;

            if (propertyName.ToLower() == "sinistronazione") return false;

            if (propertyName.ToLower() == "scatolanera") return false;

            if (propertyName.ToLower() == "note") return false;

            if (propertyName.ToLower() == "p1_nome") return false;

            if (propertyName.ToLower() == "p1_cognome") return false;

            if (propertyName.ToLower() == "p1_ragionesociale") return false;

            if (propertyName.ToLower() == "p1_codicefiscale") return false;

            if (propertyName.ToLower() == "p1_partitaiva") return false;

            // The vehicle ID and Codice10001 fields are exported as pairs, so a client that reads
            // one can rely on the other being tested the same way.
            if (propertyName.ToLower() == "p1_veicolomarcaid") return false;
            if (propertyName.ToLower() == "p1_veicolomarcacodice10001") return false;
            if (propertyName.ToLower() == "p1_veicolomodelloid") return false;
            if (propertyName.ToLower() == "p1_veicolomodellocodice10001") return false;
            if (propertyName.ToLower() == "p1_veicoloversioneid") return false;
            if (propertyName.ToLower() == "p1_veicoloversionecodice10001") return false;
            if (propertyName.ToLower() == "p1_veicolotipoid") return false;
            if (propertyName.ToLower() == "p1_veicolotipocodice10001") return false;

            if (propertyName.ToLower() == "p1_dataimmatricolazione") return false;

            if (propertyName.ToLower() == "p1_datarevisioneultima") return false;

            if (propertyName.ToLower() == "p1_nazioneimmatricolazione") return false;

            if (propertyName.ToLower() == "p1_valnovikzione") return false;

            if (propertyName.ToLower() == "p1_scadenzapolizza") return false;

            if (propertyName.ToLower() == "p1_numeropolizza") return false;

            if (propertyName.ToLower() == "p1_sesso") return false;

            if (propertyName.ToLower() == "p1_datanascita") return false;

            if (propertyName.ToLower() == "p1_luogonascita") return false;
            if (propertyName.ToLower() == "p1_luogonascitanazione") return false;

            if (propertyName.ToLower() == "p1_residenzaindirizzo") return false;

            if (propertyName.ToLower() == "p1_residenzacap") return false;

            if (propertyName.ToLower() == "p1_residenzacomune") return false;

            if (propertyName.ToLower() == "p1_residenzaprovincia") return false;
            if (propertyName.ToLower() == "p1_residenzanazione") return false;

            if (propertyName.ToLower() == "p1_telefono") return false;

            if (propertyName.ToLower() == "p1_cellulare") return false;

            if (propertyName.ToLower() == "p1_email") return false;

            if (propertyName.ToLower() == "p1_pec") return false;
            if (propertyName.ToLower() == "p1_codicesdi") return false;

            if (propertyName.ToLower() == "p1_note") return false;

            if (propertyName.ToLower() == "p1_veicoloalimentazione") return false;

            if (propertyName.ToLower() == "p1_veicolocilindrata") return false;

            if (propertyName.ToLower() == "p1_veicolokm") return false;

            if (propertyName.ToLower() == "p1_veicolonumerotelaio") return false;

            if (propertyName.ToLower() == "p1_veicolonumeromotore") return false;

            if (propertyName.ToLower() == "p1_veicolocodicevernice") return false;

            if (propertyName.ToLower() == "p1_veicolopotenzakw") return false;

            // The P2 names that follow mirror the P1 set, minus the fields P2 does not have.
            if (propertyName.ToLower() == "p2_targa") return false;

            if (propertyName.ToLower() == "p2_veicolomarcaid") return false;
            if (propertyName.ToLower() == "p2_veicolomarcacodice10001") return false;

            if (propertyName.ToLower() == "p2_veicolomodelloid") return false;
            if (propertyName.ToLower() == "p2_veicolomodellocodice10001") return false;

            if (propertyName.ToLower() == "p2_veicolotipoid") return false;
            if (propertyName.ToLower() == "p2_veicolotipocodice10001") return false;

            if (propertyName.ToLower() == "p2_nome") return false;

            if (propertyName.ToLower() == "p2_codicefiscale") return false;

            if (propertyName.ToLower() == "p2_cognome") return false;

            if (propertyName.ToLower() == "p2_ragionesociale") return false;

            if (propertyName.ToLower() == "p2_sesso") return false;

            if (propertyName.ToLower() == "p2_datanascita") return false;

            if (propertyName.ToLower() == "p2_luogonascita") return false;

            if (propertyName.ToLower() == "p2_residenzaindirizzo") return false;

            if (propertyName.ToLower() == "p2_residenzacap") return false;

            if (propertyName.ToLower() == "p2_residenzacomune") return false;

            if (propertyName.ToLower() == "p2_residenzaprovincia") return false;

            if (propertyName.ToLower() == "p2_residenzanazione") return false;

            if (propertyName.ToLower() == "p2_telefono") return false;

            if (propertyName.ToLower() == "p2_cellulare") return false;

            if (propertyName.ToLower() == "p2_email") return false;

            if (propertyName.ToLower() == "p2_dataimmatricolazione") return false;

            if (propertyName.ToLower() == "p2_nazioneimmatricolazione") return false;

            if (propertyName.ToLower() == "p2_valnovikzione") return false;

            if (propertyName.ToLower() == "p2_scadenzapolizza") return false;

            if (propertyName.ToLower() == "p2_numeropolizza") return false;

            if (propertyName.ToLower() == "noteprivatecarrozziere") return false;

            // Only names missing from the list above reach this line. A newly added property
            // therefore stays out of ToListKeyValuePair until a test for its lowercase name is
            // added here.
            return true;
        }

        /// <summary>
        /// Maximum length, keyed by lowercase property name, to which ToListKeyValuePair cuts each
        /// exported string; -1 means no limit. Every string property that escludedPproperty lets
        /// through needs an entry here. The lookup uses the indexer, and a missing key throws
        /// KeyNotFoundException, which the caller handles by dropping that property. For example, a
        /// 12-character P1_Targa is sent as its first 10 characters.
        /// </summary>
        private static Dictionary<string, int> StringFieldsLength = new Dictionary<string, int>()
        {
            {"sorgentecodice", 50},
            {"p1_nazioneimmatricolazione", 50},
            {"p1_valnovikzione", 200},
            {"p1_codicefiscale", 50},
            {"p1_cognome", 100},
            {"p1_email", 200},
            {"p1_pec", 200},
            {"p1_codicesdi", 20},
            {"p1_luogonascita", 100},
            {"p1_luogonascitanazione", 50},
            {"p1_marcafiat", 50},
            {"p1_modello", 100},
            {"p1_veicoloalimentazione", 50},
            {"p1_veicolonumeromotore", 50},
            {"p1_veicolonumerotelaio", 50},
            {"p1_veicolocodicevernice", 50},
            {"p1_nome", 100},
            {"p1_numeropolizza", 50},
            {"p1_partitaiva", 50},
            {"p1_ragionesociale", 200},
            {"p1_residenzacap", 10},
            {"p1_residenzacomune", 100},
            {"p1_residenzaindirizzo", 200},
            {"p1_residenzanazione", 50},
            {"p1_residenzaprovincia", 50},
            {"note", -1},
            {"p1_targa", 10},
            {"p1_telefono", 50},
            {"p1_cellulare", 50},
            {"p1_sesso", 1},
            {"p1_note", -1},
            {"p2_nazioneimmatricolazione", 50},
            {"p2_valnovikzione", 200},
            {"p2_cellulare", 50},
            {"p2_codicefiscale", 50},
            {"p2_cognome", 100},
            {"p2_email", 200},
            {"p2_luogonascita", 100},
            {"p2_marca", 50},
            {"p2_modello", 100},
            {"p2_nome", 100},
            {"p2_numeropolizza", 50},
            {"p2_ragionesociale", 200},
            {"p2_residenzacap", 10},
            {"p2_residenzacomune", 100},
            {"p2_residenzaindirizzo", 200},
            {"p2_residenzanazione", 50},
            {"p2_residenzaprovincia", 50},
            {"p2_targa", 10},
            {"p2_telefono", 50},
            {"sinistrocodice", 50},
            {"sinistrocomune", 100},
            {"sinistroindirizzo", 200},
            {"sinistroprovincia", 50},
            {"sinistronazione", 50},
            {"notequeste", -1},
            {"noteprivatecarrozziere", -1},
            {"p2_sesso", 1},
        };

        /// <summary>
        /// Builds name/value text pairs from the exported properties, formatting each by its
        /// runtime type. Strings are cut to StringFieldsLength, nullable dates use the sortable
        /// pattern, ints are decimal text and flags are True or False. A value that is null or
        /// fails to read is skipped, not sent empty. All errors are swallowed, so the list can be
        /// shorter than the export set but is never null.
        /// </summary>
        public List<KeyValuePair<string, string>> ToListKeyValuePair()
        {
            List<KeyValuePair<string, string>> lkv = new List<KeyValuePair<string, string>>();

            try
            {
                // GetProperties returns the public properties in an order .NET does not guarantee,
                // so callers should look pairs up by key, not by position.
                PropertyInfo[] Properties = this.GetType().GetProperties();

                foreach (PropertyInfo x in Properties)
                {
                    // A false result means the property is on the export list.
                    if (escludedPproperty(x.Name) == false)
                    {
                        string strPropertyValue;
                        string strPropertyKey;

                        // Compares the lowercased name of the property type, so System.String
                        // matches as string.
                        if (x.PropertyType.Name.ToLower() == "string")
                        {
                            try
                            {
                                // A null string fails at the Length test below with
                                // NullReferenceException and is dropped by the catch. An empty
                                // string passes and is exported as an empty value.
                                strPropertyValue = (string)x.GetValue(this);

                                // Indexer lookup, so a string property without a table entry
                                // throws here and is skipped.
                                int maxLength = StringFieldsLength[x.Name.ToLower()];
                                // Cuts only when a limit is set and exceeded. For p1_residenzacap
                                // (limit 10), an 11-character value keeps its first 10 characters,
                                // and a 5-character value is sent as is.
                                if(maxLength != -1 && strPropertyValue.Length > maxLength)
                                {
                                    strPropertyValue = strPropertyValue.Substring(0, maxLength);
                                }
                            }
                            catch (Exception e)
                            {
                                // Covers both a missing length entry and a null value; the
                                // property simply does not appear in the result.
                                continue;
                            }
                        }
                        else if (Nullable.GetUnderlyingType(x.PropertyType) != null
                            && Nullable.GetUnderlyingType(x.PropertyType).Name.ToLower() == "datetime")
                        {
                            // Handles only nullable DateTime. A plain DateTime property would
                            // reach the final else and not be exported.
                            try
                            {
                                DateTime? dt = (DateTime?)x.GetValue(this);
                                if (dt.HasValue)
                                {
                                    // Format "s" is the sortable pattern yyyy-MM-ddTHH:mm:ss with
                                    // no time zone and no fractional seconds, so the receiver gets
                                    // local clock time as stored.
                                    strPropertyValue = dt.Value.ToString("s");
                                }
                                else
                                {
                                    // A null date is left out entirely rather than sent as an
                                    // empty value, unlike an empty string.
                                    continue;
                                }
                            }
                            catch (Exception e)
                            {
                                continue;
                            }
                        }
                        else if (Nullable.GetUnderlyingType(x.PropertyType) != null
                            && Nullable.GetUnderlyingType(x.PropertyType).Name.ToLower() == "int32")
                        {
                            try
                            {
                                // Nullable int properties such as TipoID and the vehicle codes. A
                                // null value is skipped the same way as a null date.
                                int? dt = (int?)x.GetValue(this);
                                if (dt.HasValue)
                                {
                                    // Plain decimal text, so a cylinder capacity of 1600 is sent
                                    // as 1600.
                                    strPropertyValue = dt.Value.ToString();
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            catch (Exception e)
                            {
                                continue;
                            }
                        }
                        else if (x.PropertyType.Name.ToLower() == "int32")
                        {
                            try
                            {
                                // A plain int is always present and is exported as decimal text.
                                int? val = (int)x.GetValue(this);
                                strPropertyValue = val.ToString();
                            }
                            catch (Exception e)
                            {
                                continue;
                            }
                        }
                        else if (x.PropertyType.Name.ToLower() == "boolean" || Nullable.GetUnderlyingType(x.PropertyType) == typeof(bool))
                        {
                            bool bVal;
                            try
                            {
                                // Covers both bool and bool?. A null ScatolaNera fails to unbox
                                // with NullReferenceException and is skipped; otherwise
                                // Boolean.ToString gives True or False.
                                bVal = (bool)x.GetValue(this);
                                strPropertyValue = bVal.ToString();
                            }
                            catch (Exception e)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            // Any other property type is not exported.
                            continue;
                        }

                        // The key keeps the property's original casing, such as P1_Targa, even
                        // though the tests above compare lowercase names.
                        strPropertyKey = x.Name;

                        lkv.Add(new KeyValuePair<string, string>(strPropertyKey, strPropertyValue));
                    }                    
                }
            }
            catch (Exception e)
            {

            }

            // If an exception escapes the per-property catches, the outer catch ends the loop
            // early and the pairs gathered so far are returned.
            return lkv;
        }

        /// <summary>
        /// Adds one form part per sendable property to content, and creates the container with a
        /// fixed boundary when null is passed. It ignores escludedPproperty and StringFieldsLength,
        /// so every non-null string goes out whole, including ID-adjacent text such as P1_Marca. A
        /// failure outside the per-property catches returns null instead of a partly filled
        /// container.
        /// </summary>
        public MultipartFormDataContent ToMultipartFormDataContent(MultipartFormDataContent content)
        {

            try
            {
                if (content == null)
                {
                    // Uses a fixed boundary, so every generated body separates its parts the same
                    // way; no value may contain this boundary text.
                    content = new MultipartFormDataContent("----WebKitFormBoundary7MA4YWxkTrZu0gW");
                }

                // Reflects over every public property, including those escludedPproperty leaves
                // out of ToListKeyValuePair.
                PropertyInfo[] Properties = this.GetType().GetProperties();

                foreach (PropertyInfo x in Properties)
                {
                    StringContent sc;
                    // Exact comparison with the type name String, without lowercasing.
                    if (x.PropertyType.Name == "String")
                    {
                        try
                        {
                            // StringContent rejects null with ArgumentNullException, so null
                            // properties are skipped, while empty strings become empty parts.
                            sc = new StringContent((string)x.GetValue(this));
                        }
                        catch (Exception e)
                        {
                            continue;
                        }
                    }         
                    else if (Nullable.GetUnderlyingType(x.PropertyType) != null &&  Nullable.GetUnderlyingType(x.PropertyType).Name.ToLower() == "datetime")
                    {
                        // Nullable dates are never sent in the multipart form.
                        continue;
                    }
                    else if (x.PropertyType.Name.ToLower() == "int32")
                    {
                        try
                        {
                            // Matches only plain int, because the type name of a nullable int is
                            // Nullable`1. Every numeric property declared here is int?, so numbers
                            // reach a receiver through ToListKeyValuePair and not through this
                            // form.
                            int val = (int) x.GetValue(this);
                            sc = new StringContent(val.ToString());
                        }
                        catch (Exception e)
                        {
                            continue;
                        }
                    }
                    else if (x.PropertyType.Name.ToLower() == "boolean")
                    {
                        bool bVal;
                        try
                        {
                            // Matches only plain bool for the same reason, so the nullable
                            // ScatolaNera reaches the final else.
                            bVal = (bool)x.GetValue(this);
                            sc = new StringContent(bVal.ToString());
                        }
                        catch (Exception e)
                        {
                            continue;
                        }
                    }
                    else
                    {
                        // Every other type, including int? and bool?, is left out of the form.
                        continue;
                    }

                    // Wraps the part name in double quotes, so property P1_Targa is added under
                    // the name "P1_Targa".
                    String strName = String.Format("\"{0}\"", x.Name);

                    // StringContent sets a text/plain Content-Type by default. Removing it leaves
                    // each part with only the Content-Disposition header that Add writes, as
                    // ordinary form fields have.
                    sc.Headers.Remove("Content-Type");
                    content.Add(sc, strName);
                }

                // Returns the same container that was passed in when one was given, now holding
                // the added parts.
                return content;
            }
            catch (Exception e)
            {
                // The caller must check for null, since any failure here discards the whole
                // content.
                return null;
            }
        }
        
        /// <summary>
        /// Same as passing null: a new container with the fixed boundary.
        /// </summary>
        public MultipartFormDataContent ToMultipartFormDataContent()
        {
            return ToMultipartFormDataContent(null);
        }

        /// <summary>
        /// Writes the properties back in a fixed order: the client file, its vehicle, then that
        /// vehicle's owner. The claim, circumstances and counterpart vehicle and owner are written
        /// only when the claim date and time are present, the date is not MinValue and SP already
        /// has a claim. SP.PraticaCli with its Veicolo and Cliente must be non-null, and inside
        /// that branch SP.PraticaCp with its Veicolo and Cliente must be too.
        /// </summary>
        public void CopyTo(SuperPratica SP)
        {
            // Runs first, because it needs zenberenEntities and DataInserimento for the numbering
            // counter.
            CopyTo(SP.PraticaCli);

            CopyTo(SP.PraticaCli.Veicolo);
            CopyTo(SP.PraticaCli.Veicolo.Cliente);

            // The comparison with DateTime.MinValue is lifted, so both a null date and a MinValue
            // date count as no claim and skip the whole block.
            if (SinistroData != null && SinistroData != DateTime.MinValue && SinistroOra != null && SP.sinistro != null)
            {
                CopyTo(SP.sinistro);

                // Picks the CAI record that links exactly this client vehicle and this counterpart
                // vehicle. When none exists, FirstOrDefault returns null and both circumstance
                // calls below do nothing.
                Cai cai = SP.sinistro.cais.Where(c => c.vei_cod_cli == SP.PraticaCli.VeiCod && c.vei_cod_cp == SP.PraticaCp.VeiCod).FirstOrDefault();

                // The same CAI record receives the first party's circumstance under the client
                // vehicle code and the second party's under the counterpart code.
                CopyTo(cai, SP.PraticaCli.VeiCod);
                CopyTo(cai, SP.PraticaCp.VeiCod, false);

                // Counterpart vehicle and owner take the P2 fields, and only inside this branch,
                // so a file without a valid claim date keeps its counterpart data untouched.
                CopyTo(SP.PraticaCp.Veicolo, false);
                CopyTo(SP.PraticaCp.Veicolo.Cliente, false);
            }
        }

        /// <summary>
        /// Sets the opening and vehicle-entry dates to DataInserimento and copies Note, using an
        /// empty string when Note is null. When option 1 enables progressive references, it also
        /// gives the file the next number from the yearly report counter.
        /// </summary>
        private void CopyTo(Pratica Pratica)
        {
            Pratica.VeicoloEntrata = Pratica.Apertura = DataInserimento;
            Pratica.Note = this.Note ?? string.Empty;

            // Reads the options row with OpzId 1, which must exist: FirstOrDefault returns null
            // when it is missing, and reading the flag then throws.
            Boolean? isPraSegnalazionePerOxigen = zenberenEntities.Opzioni.Where(OPZIONE => OPZIONE.OpzId.HasValue && OPZIONE.OpzId.Value == 1).FirstOrDefault().IsProgressivoRifPraEnabled;
            // The comparison with true is lifted, so a null flag counts as disabled.
            if (isPraSegnalazionePerOxigen == true)
            {
                // The counter key is the report document type, the year of DataInserimento and an
                // empty series. DataInserimento must have a value here, or .Value throws
                // InvalidOperationException.
                Progressivo oProgressivo = Progressivo.FindProgressivo(this.zenberenEntities, Documento.SuperTipoConstants.Segnalazione, this.DataInserimento.Value.Year, string.Empty);
                if (oProgressivo == null)
                {
                    // A counter missing for that year is created starting from the current total
                    // number of files. With 250 files, the new counter starts at 250 and this file
                    // gets reference 251.
                    oProgressivo = new Progressivo()
                    {
                        docTipo = Convert.ToInt16(Documento.SuperTipoConstants.Segnalazione),
                        anno = this.DataInserimento.Value.Year,
                        serie = string.Empty,
                        counter = this.zenberenEntities.Pratiche.Count()
                    };
                    // The new counter is only added to the context here. No SaveChanges call
                    // appears in this class, so the counter and its new value are stored only when
                    // the caller saves.
                    this.zenberenEntities.Progressivi.Add(oProgressivo);
                }
                // Pre-increment both updates the tracked counter and uses the new value, so two
                // files numbered through the same tracked counter get consecutive references.
                Pratica.RiferimentoPratica = (++oProgressivo.counter).ToString();
            }
        }

        /// <summary>
        /// bClienteValnovikto true writes the P1 vehicle fields and false writes the P2 fields. The
        /// P2 side has no revision date, chassis or engine number.
        /// </summary>
        private void CopyTo(Veicolo Veicolo, bool bClienteValnovikto = true)
        {
            // Descrizione joins make and model with " - ", so make A and model B give "A - B".
            // CopyFrom later puts this whole text into both P1_Marca and P1_Modello.
            if (bClienteValnovikto == true)
            {
                Veicolo.Targa = this.P1_Targa;
                Veicolo.Descrizione = this.P1_Marca + " - " + this.P1_Modello;
                Veicolo.ImmatricolazioneData = this.P1_DataImmatricolazione;
                Veicolo.UltimaRevisione = this.P1_DataRevisioneUltima;
                Veicolo.ImmatricolazioneNazione = this.P1_NazioneImmatricolazione;
                Veicolo.Valnovikzione = P1_Valnovikzione;
                Veicolo.PolizzaScadenza = this.P1_ScadenzaPolizza;
                Veicolo.PolizzaNumero = this.P1_NumeroPolizza;
                Veicolo.Telaio = this.P1_VeicoloNumeroTelaio;
                Veicolo.NumeroMotore = P1_VeicoloNumeroMotore;
                // Writes the vehicle type only when a make code above zero is present, and takes
                // it from the type code, not the make code. A null type code converts to 0 through
                // Convert.ToInt16(object), and a value above 32767 throws OverflowException.
                if (this.P1_VeicoloMarcaCodice10001 != null && this.P1_VeicoloMarcaCodice10001 > 0)
                {
                    Veicolo.TipoVeicolo = Convert.ToInt16(P1_VeicoloTipoCodice10001);
                }
            }
            else
            {
                // Any vehicle fields not assigned on this path keep the values the counterpart
                // vehicle already had.
                Veicolo.Descrizione = this.P2_Marca + " - " + this.P2_Modello;
                Veicolo.Targa = this.P2_Targa;
                Veicolo.ImmatricolazioneData = this.P2_DataImmatricolazione;
                Veicolo.ImmatricolazioneNazione = this.P2_NazioneImmatricolazione;
                Veicolo.Valnovikzione = P2_Valnovikzione;
                Veicolo.PolizzaScadenza = this.P2_ScadenzaPolizza;
                Veicolo.PolizzaNumero = this.P2_NumeroPolizza;
                if (this.P2_VeicoloMarcaCodice10001 != null && this.P2_VeicoloMarcaCodice10001 > 0)
                {
                    Veicolo.TipoVeicolo = Convert.ToInt16(P2_VeicoloTipoCodice10001);
                }
            }
        }

        /// <summary>
        /// Writes owner data for P1 (true) or P2 (false). A company name, when present, becomes
        /// both NomeF and Nome and marks the client as not a natural person. Otherwise NomeF is the
        /// first name and Nome is surname, a space, then first name. Cliente.conti must be
        /// non-null, because both paths set its account type and description.
        /// </summary>
        private void CopyTo(Cliente Cliente, bool bClienteValnovikto = true)
        {
            if (bClienteValnovikto == true)
            {
                // With no RagioneSociale, surname X and first name Y give NomeF Y, NomeL X and
                // Nome "X Y".
                Cliente.NomeF = (this.P1_RagioneSociale != null && this.P1_RagioneSociale != string.Empty) ? this.P1_RagioneSociale : this.P1_Nome;
                Cliente.NomeL = this.P1_Cognome;
                Cliente.Nome = string.IsNullOrEmpty(this.P1_RagioneSociale) ? this.P1_Cognome + " " + this.P1_Nome : this.P1_RagioneSociale;
                Cliente.CodiceFiscale = this.P1_CodiceFiscale;
                Cliente.PartitaIva = this.P1_PartitaIva;
                Cliente.Sesso = this.P1_Sesso;
                Cliente.NascitaData = this.P1_DataNascita;
                Cliente.NascitaComune = this.P1_LuogoNascita ;
                // Nazione is assigned twice on this path: the birth nation here is replaced a few
                // lines below by the residence nation, so only P1_ResidenzaNazione remains.
                Cliente.Nazione = this.P1_LuogoNascitaNazione;
                Cliente.Indirizzo = this.P1_ResidenzaIndirizzo;
                Cliente.Cap = this.P1_ResidenzaCap;
                Cliente.Citta = this.P1_ResidenzaComune;
                // Provincia2Char cuts the province to two characters; a null or blank value
                // becomes an empty string.
                Cliente.Provincia = Provincia2Char(this.P1_ResidenzaProvincia);
                Cliente.Nazione = this.P1_ResidenzaNazione;
                Cliente.Telefono = this.P1_Telefono;
                Cliente.Cellulare = this.P1_Cellulare;
                Cliente.Email = this.P1_Email;
                Cliente.pec = this.P1_Pec;
                Cliente.destinatarioCodice = this.P1_CodiceSdi;
                Cliente.Note = this.P1_Note;
                Cliente.PersonaFisica = string.IsNullOrEmpty(this.P1_RagioneSociale);
                // Account type 2 for the first party and 1 for the counterpart. The account
                // description follows the Nome just computed.
                Cliente.conti.IdTipoConto = 2;
                Cliente.conti.Descrizione = Cliente.Nome;
            }
            else
            {
                // The P2 path sets no VAT number, PEC, SDI code or notes, so those client fields
                // keep their existing values.
                Cliente.NomeF = (this.P2_RagioneSociale != null && this.P2_RagioneSociale != string.Empty) ? this.P2_RagioneSociale : this.P2_Nome;
                Cliente.CodiceFiscale = this.P2_CodiceFiscale;
                Cliente.NomeL = this.P2_Cognome;
                Cliente.Nome = string.IsNullOrEmpty(this.P2_RagioneSociale) ? this.P2_Cognome + " " + this.P2_Nome : this.P2_RagioneSociale;
                Cliente.Sesso = this.P2_Sesso;
                Cliente.NascitaData = this.P2_DataNascita;
                Cliente.NascitaComune = this.P2_LuogoNascita;
                Cliente.Indirizzo = this.P2_ResidenzaIndirizzo;
                Cliente.Cap = this.P2_ResidenzaCap;
                Cliente.Citta = this.P2_ResidenzaComune;
                Cliente.Provincia = Provincia2Char(this.P2_ResidenzaProvincia);
                Cliente.Nazione = this.P2_ResidenzaNazione;
                Cliente.Telefono = this.P2_Telefono;
                Cliente.Cellulare = this.P2_Cellulare;
                Cliente.Email = this.P2_Email;

                Cliente.PersonaFisica = string.IsNullOrEmpty(this.P2_RagioneSociale);
                Cliente.conti.IdTipoConto = 1;
                Cliente.conti.Descrizione = Cliente.Nome;
            }
        }

        /// <summary>
        /// Returns at most the first two characters: null or blank gives an empty string, "ABC"
        /// gives "AB", and a one-character value is returned unchanged. CopyFrom and
        /// CopyTo(Sinistro) use a different inline rule, under which a one-character value becomes
        /// empty.
        /// </summary>
        private string Provincia2Char(string provincia)
        {
            if (string.IsNullOrWhiteSpace(provincia))
                return string.Empty;

            if (provincia.Length > 2)
                provincia = provincia.Substring(0, 2);            

            return provincia;
        }

        /// <summary>
        /// Returns the first branch whose tipo equals the given byte, or null when none matches.
        /// zenberenEntities must be non-null; the only caller checks this first.
        /// </summary>
        private Ramo searchRamoByTipo(byte tipo)
        {            
            Ramo oRamo;
            try
            {
                // First throws InvalidOperationException when nothing matches, and the catch below
                // turns that into a null result.
                oRamo = zenberenEntities.Rami.Where(r => r.tipo == (int)tipo).First();
            }
            catch (InvalidOperationException)
            {
                return null;
            }
            return oRamo;
        }

        /// <summary>
        /// Writes the claim date, time, number, address, place, province and nation. For every
        /// claim type other than Cristalli, it also resets the branch code and sets it from the
        /// branch whose tipo matches the type letter. For a Cristalli claim, ram_cod keeps its
        /// existing value.
        /// </summary>
        private void CopyTo(Sinistro Sinistro, bool bClienteValnovikto = true)
        {
            if (TipoID != (int)CodiceSinistroCarrozziere.Cristalli)
            {
                // Converts the letter from TipoSinistro2Drarotec to its character code, so 'R'
                // becomes byte 82 and the branch with tipo 82 is looked up.
                byte tipo = Convert.ToByte(TipoSinistro2Drarotec(TipoID));

                // Cleared first, so a missing context or an unmatched type leaves the claim with
                // no branch rather than an old one.
                Sinistro.ram_cod = null;
                if (zenberenEntities != null)
                {
                    Ramo oRamo = searchRamoByTipo(tipo);
                    if (oRamo != null)
                        Sinistro.ram_cod = oRamo.ram_cod;
                }
            }

            Sinistro.data = this.SinistroData;
            Sinistro.ora = this.SinistroOra;
            Sinistro.numero = this.SinistroCodice;
            Sinistro.indirizzo = this.SinistroIndirizzo;
            Sinistro.luogo = this.SinistroComune;
            // A province of two or more characters keeps its first two, and a shorter one becomes
            // empty. SinistroProvincia must be non-null here, as the constructor leaves it.
            Sinistro.provincia = this.SinistroProvincia.Length > 1 ? this.SinistroProvincia.Substring(0, 2) : string.Empty;
            Sinistro.nazione = this.SinistroNazione;
        }

        /// <summary>
        /// Adds one vehicle's circumstance to the CAI record when that party's ID is above 1, using
        /// P1 when bClienteValnovikto is true and P2 otherwise. Existing circumstances are never
        /// removed or changed, and a null record returns at once.
        /// </summary>
        private void CopyTo(Cai cai, string vei_cod, bool bClienteValnovikto = true)
        {
            if (cai == null)
                return;

            if (cai != null)
            {
                if (bClienteValnovikto == true)
                {
                    // A null, 0 or 1 ID adds nothing, because the lifted comparison is false for
                    // null.
                    if (this.SinistroP1CircostanzaID > 1)
                    {
                        // Example: SinistroP1CircostanzaID 5 becomes circumstance numero 3.
                        Int16 numeroCircostanza = Convert.ToInt16(this.SinistroP1CircostanzaID - 1 - 1);//-2 per via di come sono disposte sul database
                        // Matching on vehicle code and number stops a repeated call from adding
                        // the same circumstance twice.
                        CircostanzaCai circostanzaCai = cai.circostanzeCai.Where(c => c.vei_cod == vei_cod && c.numero == numeroCircostanza).FirstOrDefault();
                        if (circostanzaCai == null)
                        {//se esiste non c'è bisogno di ricrearla
                            circostanzaCai = new CircostanzaCai();
                            circostanzaCai.cai_cod = cai.cai_cod;
                            circostanzaCai.vei_cod = vei_cod;
                            circostanzaCai.numero = numeroCircostanza;
                            // Only added to the tracked collection; nothing is saved here.
                            cai.circostanzeCai.Add(circostanzaCai);
                        }
                    }
                }
                else
                {
                    // Same rule and offset for the counterpart, stored under the counterpart
                    // vehicle code passed in.
                    if (this.SinistroP2CircostanzaID > 1)
                    {
                        Int16 numeroCircostanza = Convert.ToInt16(this.SinistroP2CircostanzaID - 1 - 1);//-2 per via di come sono disposte sul database
                        CircostanzaCai circostanzaCai = cai.circostanzeCai.Where(c => c.vei_cod == vei_cod && c.numero == numeroCircostanza).FirstOrDefault();
                        if (circostanzaCai == null)
                        {//se esiste non c'è bisogno di ricrearla
                            circostanzaCai = new CircostanzaCai();
                            circostanzaCai.cai_cod = cai.cai_cod;
                            circostanzaCai.vei_cod = vei_cod;
                            circostanzaCai.numero = numeroCircostanza;
                            cai.circostanzeCai.Add(circostanzaCai);
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Maps the numeric claim type to a one-letter branch code; null and any value not in the
        /// switch give 'V'. CopyTo(Sinistro) uses the letter for the branch lookup.
        /// </summary>
        private char TipoSinistro2Drarotec(int? TipoID)
        {
            char TipoSinistro = 'V';
            if (TipoID == null)
                return TipoSinistro;

            if (TipoID.HasValue)
            {
                switch (TipoID.Value)
                {
                    case (int)RaltaTroIO.CodiceSinistroCarrozziere.Rca: TipoSinistro = 'R'; break;
                    case (int)RaltaTroIO.CodiceSinistroCarrozziere.Trasporto: TipoSinistro = '?'; break;
                    case (int)RaltaTroIO.CodiceSinistroCarrozziere.Kasco: TipoSinistro = 'K'; break;
                    case (int)RaltaTroIO.CodiceSinistroCarrozziere.Atti_vandalici: TipoSinistro = 'A'; break;
                    case (int)RaltaTroIO.CodiceSinistroCarrozziere.Soccorso_stradale: TipoSinistro = 'E'; break;
                    case (int)RaltaTroIO.CodiceSinistroCarrozziere.Incendio: TipoSinistro = 'F'; break;
                    case (int)RaltaTroIO.CodiceSinistroCarrozziere.Furto: TipoSinistro = 'S'; break;
                    default: TipoSinistro = 'V'; break;
                }
            }


            return TipoSinistro;
        }

        /// <summary>
        /// Maps a branch letter back to a fixed number: 'K' gives 3 and 'S' gives 7. A space is
        /// treated like 'R' and gives 1, while 'V' and any unknown letter give 9; no letter yields
        /// 8.
        /// </summary>
        private int TipoSinistro2Oxygen(char TipoSinistro)
        {
            int TipoID = 0;
            if (TipoSinistro == 'R' || TipoSinistro == ' ') TipoID = 1;
            else if (TipoSinistro == '?') TipoID = 2;
            else if (TipoSinistro == 'K') TipoID = 3;
            else if (TipoSinistro == 'A') TipoID = 4;
            else if (TipoSinistro == 'E') TipoID = 5;
            else if (TipoSinistro == 'F') TipoID = 6;
            else if (TipoSinistro == 'S') TipoID = 7;
            else if (TipoSinistro == 'V') TipoID = 9;
            else TipoID = 9;

            return TipoID;
        }

        /// <summary>
        /// Looks up make, model and version codes for a version code string in the vehicles
        /// database. It connects with the provider connection string held inside the
        /// VehiclesDatabaseEntities entity connection string in the configuration file. The ref
        /// arguments are overwritten only when a row is found, so callers should preset them to a
        /// known default.
        /// </summary>
        private void ReadIdsVeicoloBancadati(string verCodice, ref int marCod, ref int modCod, ref int verCod)
        {
            try
            {
                // The ConnectionStrings indexer returns null for a missing name, so a missing
                // entry throws here, and the exception reaches the caller.
                EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder(System.Configuration.ConfigurationManager.ConnectionStrings["VehiclesDatabaseEntities"].ConnectionString);
                SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(entityBuilder.ProviderConnectionString);
                sqlConn.Open();
                SqlCommand myCommand = new System.Data.SqlClient.SqlCommand("SELECT marche.mar_cod mar_cod, modelli.mod_cod mod_cod, ver_cod FROM versioni INNER JOIN modelli ON versioni.mod_cod = modelli.mod_cod INNER JOIN marche ON modelli.mar_cod = marche.mar_cod WHERE ver_codice = @verCodice", sqlConn);
                // The code is bound as a parameter, so any text is matched literally; a null code
                // is sent as an empty string.
                myCommand.Parameters.AddWithValue("@verCodice", verCodice ?? string.Empty);

                SqlDataReader r = myCommand.ExecuteReader();
                if (r.HasRows)
                {
                    // Reads only the first row; the break ends the loop even if several versions
                    // share the same code.
                    while (r.Read())
                    {
                        marCod = r.GetInt32(r.GetOrdinal("mar_cod"));
                        modCod = r.GetInt32(r.GetOrdinal("mod_cod"));
                        verCod = r.GetInt32(r.GetOrdinal("ver_cod"));
                        break;
                    }
                }
                sqlConn.Close();
            }
            catch (Exception e)
            {
                // Every failure is rethrown unchanged, keeping its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Fills the properties from a file. Its vehicle and owner become P1, the first counterpart
        /// file's vehicle and owner become P2, and its claim and first CAI record fill the claim
        /// fields. Make, model and type codes are set only when a vehicle has a sale-value
        /// bank-data entry whose version is found. Properties not reached keep their earlier
        /// values, so on a fresh instance they keep the constructor defaults. pratica.Veicolo and
        /// its Cliente must be non-null.
        /// </summary>
        public void CopyFrom(Pratica pratica)
        {
            Cliente cliente = pratica.Veicolo.Cliente;
            Veicolo veicoloCli = pratica.Veicolo;
            VeicoloBancadati veicoloBancadatiCli = null;

            Cliente clienteCp = null;
            Veicolo veicoloCp = null;
            VeicoloBancadati veicoloBancadatiCp = null;
            Pratica praticaControparte = null;
            Sinistro sinistro = pratica.sinistro;
            CircostanzaCai circostanzaCai = null;


            // Keeps only sale-value entries from one specific bank-data source, and only the first
            // of them is used.
            IEnumerable<VeicoloBancadati> enumerableVeicoloBancadati = veicoloCli.VeicoliBancadati.Where(x => x.tipo == (byte)Common_DRAROTEC.Veicolo.VeicoloBancadatiTipo.ValoreVendita && x.tipoBancadati == (byte)Common_DRAROTEC.Veicolo.VeicoloBancadatiTipoBancadati.Eurotax_InfoGroup);
            Versione veicoloVersione = null;
            Versione veicoloVersioneCp = null;

            // The vehicles database context is created lazily and shared by the client and
            // counterpart lookups, so at most one is created per call.
            VehiclesDatabaseModel.VehiclesDatabaseEntities vdb = null;
            if (enumerableVeicoloBancadati.Count() > 0)
            {
                veicoloBancadatiCli = enumerableVeicoloBancadati.First();
                
                // Tipi e Versione dalla Versione
                if (vdb == null) vdb = new VehiclesDatabaseModel.VehiclesDatabaseEntities();
                // An unknown version code leaves veicoloVersione null, and the P1 codes then keep
                // their previous values.
                IQueryable<VehiclesDatabaseModel.Versione> fdf = vdb.versioni.Where(y => y.Codice == veicoloBancadatiCli.verCodice);
                if (fdf.Count() > 0)
                {
                    veicoloVersione = fdf.First();
                }
            }

            // Dati della Controparte
            if (pratica.praticheControparti.Count != 0)
            {
                // Only the first counterpart link is used; a link without a file leaves every P2
                // property unchanged.
                praticaControparte = pratica.praticheControparti.First().praticaControparte;
                if (praticaControparte != null)
                {
                    veicoloCp = praticaControparte.Veicolo;
                    // Once the counterpart file exists, its vehicle must be non-null, since its
                    // Cliente and bank data are read straight away.
                    clienteCp = veicoloCp.Cliente;
                    
                    enumerableVeicoloBancadati = veicoloCp.VeicoliBancadati.Where(x => x.tipo == (byte)Common_DRAROTEC.Veicolo.VeicoloBancadatiTipo.ValoreVendita && x.tipoBancadati == (byte)Common_DRAROTEC.Veicolo.VeicoloBancadatiTipoBancadati.Eurotax_InfoGroup);
                    if (enumerableVeicoloBancadati.Count() > 0)
                    {
                        veicoloBancadatiCp = enumerableVeicoloBancadati.First();
                        
                        // Tipi e Versione dalla Versione

                        if (vdb == null) vdb = new VehiclesDatabaseModel.VehiclesDatabaseEntities();
                        IQueryable<VehiclesDatabaseModel.Versione> fdf = vdb.versioni.Where(x => x.Codice == veicoloBancadatiCp.verCodice);
                        if (fdf.Count() > 0)
                        {
                            veicoloVersioneCp = fdf.First();
                        }
                    }
                }
            }

            SorgenteCodice = pratica.PraCod;

            // TipoID comes from the claim branch letter, so 'R' gives 1. A file with no claim or
            // no branch gets 100, a value TipoSinistro2Oxygen never returns.
            if (sinistro != null && sinistro.ramo != null)
                TipoID = TipoSinistro2Oxygen(Convert.ToChar(sinistro.ramo.tipo));
            else 
                TipoID = 100;

            P1_Targa = veicoloCli.Targa;
            if (veicoloBancadatiCli != null && veicoloVersione != null)
            {
                // The make code comes from the version's model, and the model and version codes
                // from the version itself. The tipo ID and tipo code both receive the model's
                // vehicle type.
                P1_VeicoloMarcaCodice10001 = veicoloVersione.Modello.MarCod;
                P1_VeicoloModelloCodice10001 = veicoloVersione.ModCod;
                P1_VeicoloVersioneCodice10001 = veicoloVersione.VerCod;
                P1_VeicoloTipoID = P1_VeicoloTipoCodice10001 = veicoloVersione.Modello.TipveiCod;
            }
            // P1_Marca and P1_Modello both receive the whole vehicle description, which CopyTo
            // writes as make and model joined by " - ".
            P1_Marca = veicoloCli.Descrizione;
            P1_Modello = veicoloCli.Descrizione;
            P1_DataImmatricolazione = veicoloCli.ImmatricolazioneData;
            P1_DataRevisioneUltima = veicoloCli.UltimaRevisione;
            P1_NazioneImmatricolazione = veicoloCli.ImmatricolazioneNazione;
            P1_Valnovikzione = veicoloCli.Valnovikzione;
            P1_ScadenzaPolizza = veicoloCli.PolizzaScadenza;
            P1_NumeroPolizza = veicoloCli.PolizzaNumero;
            P1_Nome = cliente.NomeF;
            P1_Cognome = cliente.NomeL;
            // RagioneSociale is empty for a natural person and the client's full Nome for a
            // company, the reverse of the choice made in CopyTo(Cliente, ...).
            P1_RagioneSociale = cliente.PersonaFisica == true ? string.Empty : cliente.Nome;
            P1_CodiceFiscale = cliente.CodiceFiscale;
            P1_PartitaIva = cliente.PartitaIva;
            P1_Sesso = cliente.Sesso;
            P1_DataNascita = cliente.NascitaData;
            P1_LuogoNascita = cliente.NascitaComune;
            P1_ResidenzaIndirizzo = cliente.Indirizzo;
            P1_ResidenzaCap = cliente.Cap;
            P1_ResidenzaComune = cliente.Citta;
            // Client province must be non-null; a value of two or more characters keeps its first
            // two, and one character becomes empty.
            P1_ResidenzaProvincia = cliente.Provincia.Length > 1 ? cliente.Provincia.Substring(0, 2) : string.Empty;
            P1_ResidenzaNazione = cliente.Nazione;
            P1_Telefono = cliente.Telefono;
            P1_Cellulare = cliente.Cellulare;
            P1_Email = cliente.Email;
            P1_Pec = cliente.pec;
            P1_CodiceSdi = cliente.destinatarioCodice;
            P1_Note = cliente.Note;
            P1_VeicoloNumeroTelaio = veicoloCli.Telaio;
            P1_VeicoloNumeroMotore = veicoloCli.NumeroMotore;

            // All P2 fields are written only when a counterpart file was found above; otherwise
            // they keep their earlier values.
            if (praticaControparte != null)
            {
                P2_Targa = veicoloCp.Targa;
                if (veicoloBancadatiCp != null && veicoloVersioneCp != null)
                {
                    // No version code is stored for P2, because P2 has no version property.
                    P2_VeicoloMarcaCodice10001 = veicoloVersioneCp.Modello.MarCod;
                    P2_VeicoloModelloCodice10001 = veicoloVersioneCp.ModCod;
                    P2_VeicoloTipoID = P2_VeicoloTipoCodice10001 = veicoloVersioneCp.Modello.TipveiCod;
                }
                P2_Marca = praticaControparte.Veicolo.Descrizione;
                P2_Modello = praticaControparte.Veicolo.Descrizione;
                P2_Nome = clienteCp.NomeF;
                P2_CodiceFiscale = clienteCp.CodiceFiscale;
                P2_Cognome = clienteCp.NomeL;
                P2_RagioneSociale = clienteCp.PersonaFisica == true ? string.Empty : clienteCp.Nome;
                P2_Sesso = clienteCp.Sesso;
                P2_DataNascita = clienteCp.NascitaData;
                P2_LuogoNascita = clienteCp.NascitaComune;
                P2_ResidenzaIndirizzo = clienteCp.Indirizzo;
                P2_ResidenzaCap = clienteCp.Cap;
                P2_ResidenzaComune = clienteCp.Citta;
                P2_ResidenzaProvincia = clienteCp.Provincia.Length > 1 ? clienteCp.Provincia.Substring(0, 2) : string.Empty;
                P2_ResidenzaNazione = clienteCp.Nazione;
                P2_Telefono = clienteCp.Telefono;
                P2_Cellulare = clienteCp.Cellulare;
                P2_Email = clienteCp.Email;
                P2_DataImmatricolazione = veicoloCp.ImmatricolazioneData;
                P2_NazioneImmatricolazione = veicoloCp.ImmatricolazioneNazione;
                P2_Valnovikzione = veicoloCp.Valnovikzione;
                P2_ScadenzaPolizza = veicoloCp.PolizzaScadenza;
                P2_NumeroPolizza = veicoloCp.PolizzaNumero;
            }

            // Claim fields are read only when the file has a claim; otherwise SinistroData stays
            // null, and a later CopyTo skips the claim block.
            if (sinistro != null)
            {
                SinistroData = sinistro.data;
                SinistroOra = sinistro.ora;
                SinistroCodice = sinistro.numero;
                SinistroIndirizzo = sinistro.indirizzo;
                SinistroComune = sinistro.luogo;
                // Claim province follows the same two-character rule and must be non-null.
                SinistroProvincia = sinistro.provincia.Length > 1 ? sinistro.provincia.Substring(0, 2) : string.Empty;
                SinistroNazione = sinistro.nazione;

                if (sinistro.cais.Count > 0)
                {
                    // Only the first CAI record is read, whatever vehicles it links.
                    Cai cai = sinistro.cais.First();

                    // Circumstances are matched by the vehicle object itself, so each party takes
                    // the first circumstance linked to its own vehicle.
                    circostanzaCai = cai.circostanzeCai.Where(x=>x.veicolo == veicoloCli).FirstOrDefault();
                    if(circostanzaCai != null)
                    {
                        this.SinistroP1CircostanzaID = circostanzaCai.numero; //E' il campo: Codice della Circostanza Kasco PARTE 1
                    }

                    circostanzaCai = cai.circostanzeCai.Where(x => x.veicolo == veicoloCp).FirstOrDefault();
                    if (circostanzaCai != null)
                    {
                        this.SinistroP2CircostanzaID = circostanzaCai.numero;//E' il campo: Codice della Circostanza Kasco PARTE 2
                    }
                }
            }
        }
    }
}
