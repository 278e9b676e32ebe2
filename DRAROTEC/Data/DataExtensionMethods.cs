using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DRAROTEC.Data
{
    /// <summary>
    /// Data access extensions. ToNormalizedPlate, ToSqlString, ToSql and SplitBy are those of
    /// PelteDor.Data.DataExtensionMethods (015), moved here to join the two classes.
    /// </summary>
    public static class DataExtensionMethods
    {
        public static string ToNormalizedPlate(this string sPlate)
        {
            // "ab-12 cd" becomes "AB12CD". Uses the current culture for upper-casing.
            return new string(sPlate.ToUpper().Where(c => char.IsLetterOrDigit(c)).ToArray());
        }
        public static string ToSqlString(this string strThis, bool bUnicode = true)
        {
            StringBuilder sbString = new StringBuilder();
            if (strThis != null)
            {
                // Doubling single quotes keeps the literal closed; the N prefix marks it as a
                // Unicode literal. "O'Neil" becomes N'O''Neil'.
                sbString.AppendFormat("{0}'{1}'", bUnicode ? "N" : string.Empty, strThis.Replace("'", "''"));
            }
            else
            {
                sbString.Append("null");
            }
            return sbString.ToString();
        }
        public static string ToSqlString(this char cThis, bool bUnicode = true)
        {
            StringBuilder sbChar = new StringBuilder();
            // The NUL character is treated as the null value.
            if (cThis != default(char))
            {
                sbChar.AppendFormat("{0}'{1}'", bUnicode ? "N" : string.Empty, cThis.ToString().Replace("'", "''"));
            }
            else
            {
                sbChar.Append("null");
            }
            return sbChar.ToString();
        }
        public static string ToSql(this int? iThis)
        {
            if (!iThis.HasValue)
            {
                return "null";
            }
            return iThis.ToString();
        }
        public static string ToSql(this byte? byThis)
        {
            if (!byThis.HasValue)
            {
                return "null";
            }
            return byThis.ToString();
        }

        /// <summary>
        /// Null or empty input yields one item equal to the input; a chunk length below 1 yields
        /// one empty string. "abcde" by 2 gives "ab", "cd", "e".
        /// </summary>
        public static System.Collections.Generic.IEnumerable<string> SplitBy(this string str, int chunkLength)
        {
            if (String.IsNullOrEmpty(str))
            {
                yield return str;
                yield break;
            }
            if (chunkLength < 1)
            {
                yield return String.Empty;
                yield break;
            }
            for (int i = 0; i < str.Length; i += chunkLength)
            {
                if (chunkLength + i > str.Length)
                {
                    // Shrinks the last chunk so Substring does not run past the end.
                    chunkLength = str.Length - i;
                }
                yield return str.Substring(i, chunkLength);
            }
        }

        /// <summary>
        /// At most <paramref name="maxLength"/> characters: "0123456789012345".Truncate(12) gives
        /// "012345678901". Null stays null.
        /// </summary>
        public static string Truncate(this string str, int maxLength)
        {
            if (str == null || str.Length <= maxLength)
            {
                return str;
            }
            return str.Substring(0, maxLength);
        }

        /// <summary>
        /// True if the reader has the column <paramref name="strColumnName"/> (name compared
        /// case-insensitively), with its position in <paramref name="iOrdinal"/> (-1 when missing). With
        /// <paramref name="bCheckDBNull"/> a column that is DBNull in the current row is not
        /// valid.
        /// </summary>
        public static bool IsValidColumn(this DbDataReader reader, string strColumnName, out int iOrdinal, bool bCheckDBNull = default)
        {
            iOrdinal = -1;
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (string.Equals(reader.GetName(i), strColumnName, StringComparison.OrdinalIgnoreCase))
                {
                    iOrdinal = i;
                    break;
                }
            }

            if (iOrdinal < 0)
            {
                return false;
            }

            return !(bCheckDBNull && reader.IsDBNull(iOrdinal));
        }

        /// <summary>
        /// Image format as the product records it: the extension without the dot, upper-case,
        /// with the JPEG variants joined as "JPG" and TIFF as "TIF" (".jpeg" gives "JPG").
        /// </summary>
        public static string ToDrarotecImageFormat(this string strExtension)
        {
            string strFormat = strExtension.Trim().TrimStart('.').ToUpperInvariant();
            switch (strFormat)
            {
                case "JPEG":
                case "JPE":
                    return "JPG";
                case "TIFF":
                    return "TIF";
                default:
                    return strFormat;
            }
        }

        public static SqlParameter AddSqlParameter(this SqlParameterCollection parameters, string strName, DbType dbType, object value, ParameterDirection direction)
        {
            SqlParameter param = new SqlParameter(strName, value ?? DBNull.Value)
            {
                DbType = dbType,
                Direction = direction
            };
            return parameters.Add(param);
        }

        public static SqlParameter AddSqlParameter(this SqlParameterCollection parameters, string strName, DbType dbType, int iSize, object value, ParameterDirection direction)
        {
            SqlParameter param = parameters.AddSqlParameter(strName, dbType, value, direction);
            param.Size = iSize;
            return param;
        }

        /// <summary>
        /// Value read from the database: DBNull (or null) gives the type's default.
        /// </summary>
        public static T ConvertFromDBVal<T>(this object obj)
        {
            if (obj == null || obj == DBNull.Value)
            {
                return default(T);
            }
            return (T)obj;
        }

        /// <summary>
        /// SqlClient connection string from one that may be in OLE DB style (for example
        /// "Provider=SQLOLEDB;Data Source=srv;..."): only the keys SqlClient knows are kept.
        /// </summary>
        public static string ToSqlClientConnectionString(this string strConnectionString)
        {
            DbConnectionStringBuilder sbSource = new DbConnectionStringBuilder { ConnectionString = strConnectionString };
            SqlConnectionStringBuilder sbSqlClient = new SqlConnectionStringBuilder();
            foreach (string strKey in sbSource.Keys)
            {
                if (sbSqlClient.ContainsKey(strKey))
                {
                    sbSqlClient[strKey] = sbSource[strKey];
                }
            }
            return sbSqlClient.ConnectionString;
        }
    }
}
