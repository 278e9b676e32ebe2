/*
 * Turns command-line style arguments into filter objects. Each Filters class sets its defaults in
 * the constructor. ParseArgs then walks the array and, for each argument with a known "--name="
 * prefix, keeps the text after the prefix by calling Substring with the prefix's length. Numbers
 * and dates go through UtilsParse, which yields null instead of throwing when text does not parse.
 * Unrecognised arguments are ignored, and a repeated prefix overwrites the earlier value, so the
 * last match wins.
 */
using System;
using System.Windows;

using PrisaNix.ViewModels;

using WandModel;

namespace PrisaNix
{
    public class UtilsParse
    {
        /// <summary>
        /// Returns null for any text Int32.TryParse rejects, including null, empty or out-of-range
        /// text such as "3000000000", so callers can store the result straight into an Int32?
        /// field.
        /// </summary>
        public static Int32? TryParseInt(string numberString)
        {
            Int32 number;
            if (Int32.TryParse(numberString, out number))
            {
                return number;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// DateTime.TryParse reads the text with the current culture, so the day and month order in
        /// text like "03/04" depends on the machine. Failure gives null.
        /// </summary>
        public static DateTime? TryParseDateTime(string dateString)
        {
            DateTime dateTime;
            if (DateTime.TryParse(dateString, out dateTime))
            {
                return dateTime;
            }
            else
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Fields without a matching argument stay null; registro starts at tutti and changes only when
    /// --reg= is passed.
    /// </summary>
    public class FiltersDocuments
    {
        public TipiRegistriIvaEnum registro;

        public string daNumeroDocumento;
        public string aNumeroDocumento;
        public DateTime? daDataDocumento;
        public DateTime? aDataDocumento;
        public string conto;

        public FiltersDocuments()
        {
            registro = TipiRegistriIvaEnum.tutti;
        }

        public void ParseArgs(string[] Args)
        {
            foreach (string arg in Args)
            {
                // Each Substring length equals its prefix's length. "--da-n-doc=" is 11
                // characters, so "--da-n-doc=15" stores "15". Document numbers are kept as text
                // without validation.
                if (arg.StartsWith("--da-n-doc="))
                {
                    var str = arg.Substring(11);
                    daNumeroDocumento = str;
                }
                else if (arg.StartsWith("--a-n-doc="))
                {
                    var str = arg.Substring(10);
                    aNumeroDocumento = str;
                }
                else if (arg.StartsWith("--da-dat-doc="))
                {
                    // A date that does not parse stores null, which clears any value set by an
                    // earlier occurrence of the same prefix.
                    var str = arg.Substring(13);
                    daDataDocumento = UtilsParse.TryParseDateTime(str);
                }
                else if (arg.StartsWith("--a-dat-doc="))
                {
                    var str = arg.Substring(12);
                    aDataDocumento = UtilsParse.TryParseDateTime(str);
                }
                else if (arg.StartsWith("--reg="))
                {
                    // The text after "--reg=" (six characters) is passed to
                    // TipoRegistroIva.TipoRegistro to obtain the register enum value.
                    registro = TipoRegistroIva.TipoRegistro(arg.Substring(6));
                }
                else if (arg.StartsWith("--conto="))
                {
                    conto = arg.Substring(8);
                }
            }
        }
    }

    public class FiltersPartite
    {
        public TipiRegistriIvaEnum registro;

        public string daNumeroDocumento;
        public string aNumeroDocumento;
        public DateTime? daDataDocumento;
        public DateTime? aDataDocumento;
        public DateTime? daDataScadenza;
        public DateTime? aDataScadenza;

        public string conto;
        public Int32? cnt_id;

        public StatoPartiteEnum statoEnum;
        public TipoPartiteEnum tipoEnum;

        public FiltersPartite()
        {
            // Unlike FiltersDocuments, the upper document-number bound starts as "zzzzzzzzzz"
            // rather than null, and keeps that value unless --a-n-doc= replaces it.
            aNumeroDocumento = "zzzzzzzzzz";
            registro = TipiRegistriIvaEnum.tutti;
            statoEnum = StatoPartiteEnum.tutti;
        }

        public void ParseArgs(string[] Args)
        {
            foreach (string arg in Args)
            {
                if (arg.StartsWith("--da-n-doc="))
                {
                    var str = arg.Substring(11);
                    daNumeroDocumento = str;
                }
                else if (arg.StartsWith("--a-n-doc="))
                {
                    var str = arg.Substring(10);
                    aNumeroDocumento = str;
                }
                else if (arg.StartsWith("--da-dat-doc="))
                {
                    var str = arg.Substring(13);
                    daDataDocumento = UtilsParse.TryParseDateTime(str);
                }
                else if (arg.StartsWith("--a-dat-doc="))
                {
                    var str = arg.Substring(12);
                    aDataDocumento = UtilsParse.TryParseDateTime(str);
                }
                else if (arg.StartsWith("--da-dat-pt="))
                {
                    // "--da-dat-pt=" is 12 characters and "--a-dat-pt=" is 11. They fill
                    // daDataScadenza and aDataScadenza the same way the document dates are filled.
                    var str = arg.Substring(12);
                    daDataScadenza = UtilsParse.TryParseDateTime(str);
                }
                else if (arg.StartsWith("--a-dat-pt="))
                {
                    var str = arg.Substring(11);
                    aDataScadenza = UtilsParse.TryParseDateTime(str);
                }
                else if (arg.StartsWith("--reg="))
                {
                    registro = TipoRegistroIva.TipoRegistro(arg.Substring(6));
                }
                else if (arg.StartsWith("--conto="))
                {
                    conto = arg.Substring(8);
                }
                else if (arg.StartsWith("--stato="))
                {
                    // Enum.TryParse accepts a member name or a numeric string. On failure
                    // statoEnum keeps its previous value (tutti by default) instead of becoming
                    // null.
                    StatoPartiteEnum stato;
                    if (Enum.TryParse(arg.Substring(8), out stato))
                    {
                        statoEnum = stato;
                    }
                }
            }
        }
    }

    public class FiltersDocument
    {
        public Int32? idTipoDocumento;
        public string numeroDocumento;
        public string serieDocumento;
        public DateTime? dataDocumento;
        public Int32? idContoClienteFornitore;

        /// <summary>
        /// Every field starts null and is set only by a matching argument.
        /// </summary>
        public FiltersDocument()
        {

        }

        public void ParseArgs(string[] Args)
        {
            foreach (string arg in Args)
            {
                if (arg.StartsWith("--n-doc="))
                {
                    var str = arg.Substring(8);
                    numeroDocumento = str;
                }
                else if (arg.StartsWith("--serie-doc="))
                {
                    serieDocumento = arg.Substring(12);
                }
                else if (arg.StartsWith("--dat-doc="))
                {
                    var str = arg.Substring(10);
                    dataDocumento = UtilsParse.TryParseDateTime(str);
                }
                else if (arg.StartsWith("--id_conto_cli_for="))
                {
                    // "--id_conto_cli_for=" is 19 characters, so "--id_conto_cli_for=42" gives 42,
                    // while "--id_conto_cli_for=abc" gives null.
                    var str = arg.Substring(19);
                    idContoClienteFornitore = UtilsParse.TryParseInt(str);
                }
                else if (arg.StartsWith("--id_tipo_doc="))
                {
                    var str = arg.Substring(14);
                    idTipoDocumento = UtilsParse.TryParseInt(str);

                }
            }
        }
    }

    public class FiltersSchedeContabili
    {
        public TypeCountTableEnum? typeCountTableEnum;
        public DateTime? daDataMovimento;
        public DateTime? aDataMovimento;
        public string conto;

        public Int32? idConto;

        public FiltersSchedeContabili()
        {

        }

        public void ParseArgs(string[] Args)
        {
            foreach (string arg in Args)
            {
                if (arg.StartsWith("--tipo-conto="))
                {
                    var str = arg.Substring(13);
                    // A value other than C, F or T shows a message box, but parsing continues and
                    // the value is still converted below.
                    if (str != "C" && str != "F" && str != "T")
                    {
                        MessageBox.Show("Argomenti errati");
                    }
                    // The cast uses the first character's code as the enum value. For example, "F"
                    // yields the TypeCountTableEnum value 70, and "Fx" yields the same because
                    // later characters are ignored.
                    typeCountTableEnum = (TypeCountTableEnum)str.ToCharArray()[0];
                }
                else if (arg.StartsWith("--da-data-mov="))
                {
                    var str = arg.Substring(14);
                    daDataMovimento = UtilsParse.TryParseDateTime(str);
                }
                else if (arg.StartsWith("--a-data-mov="))
                {
                    var str = arg.Substring(13);
                    aDataMovimento = UtilsParse.TryParseDateTime(str);
                }
                else if (arg.StartsWith("--conto="))
                {
                    conto = arg.Substring(8);
                }
                else if (arg.StartsWith("--id-conto="))
                {
                    // idConto and conto are filled independently, so both can be set in the same
                    // run.
                    var str = arg.Substring(11);
                    idConto = UtilsParse.TryParseInt(str);
                }
            }
        }
    }
}
