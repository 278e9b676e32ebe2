/*
 * Unit tests for the DRAROTEC helper libraries, each running one helper on data built in the test
 * and checking its output: enum parsing, StringBuilder line helpers, the exception log file, INI
 * parsing, SQL literal quoting, data-reader column lookup and mapping, and XOR-Base64 decoding.
 * The Bollini helper supplies one in-memory row that both reader tests read through a
 * DataTableReader, so no database is involved. The INI test writes and deletes its own temporary
 * file, while the log test reads a file whose path the log manager reports.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using DRAROTEC.Common.Sys;
using DRAROTEC.Cryptography;
using DRAROTEC.Data;
using DRAROTEC.Helpers;
using DRAROTEC.OPACGalnorenServiceContract;
using Xunit;

namespace Drarotec.Tests
{
    public class DrarotecTests
    {
        /// <summary>
        /// Members take 0, 1 and 2, so Checkservice has the value 2 that the numeric-string check
        /// below must not match.
        /// </summary>
        private enum Modi { NonImpostato = 0, Log, Checkservice }

        [Fact]
        public void StringToEnum_FindsOnlyExactNames()
        {
            // Passes only if ToFirstCapitolLetter yields exactly "Checkservice", lowering the
            // letters after the first: the rejected lowercase "log" below shows the lookup does
            // not ignore case.
            Assert.Equal(Modi.Checkservice, DRAROTEC.Common.Sys.Convert.StringToEnum(typeof(Modi), "checkService".ToFirstCapitolLetter()));
            Assert.Null(DRAROTEC.Common.Sys.Convert.StringToEnum(typeof(Modi), "Scarico"));
            Assert.Null(DRAROTEC.Common.Sys.Convert.StringToEnum(typeof(Modi), "log"));
            // "2" is Checkservice's numeric value, yet the result must be null: only member names
            // are accepted.
            Assert.Null(DRAROTEC.Common.Sys.Convert.StringToEnum(typeof(Modi), "2"));
        }

        [Fact]
        public void AppendLineIfNotEmpty_StartsANewLineOnlyAfterText()
        {
            // An empty builder gets no line break, so the first text starts at position 0.
            Assert.Equal("a", new StringBuilder().AppendLineIfNotEmpty().Append("a").ToString());
            Assert.Equal("a" + Environment.NewLine + "b", new StringBuilder("a").AppendLineIfNotEmpty().Append("b").ToString());
            // The string overload follows the same rule and returns an empty string unchanged.
            Assert.Equal(string.Empty, string.Empty.AppendLineIfNotEmpty());
        }

        [Fact]
        public void ExceptionsLogManager_WritesTheExceptionToTheLogFile()
        {
            // The Guid makes the message unique, so the Contains checks can only match this run's
            // entry even if the log already holds earlier ones.
            string strMessage = "Prova log " + Guid.NewGuid();
            Exception exc;
            try
            {
                // Throwing and catching gives the exception a stack trace and an IOException as
                // inner, so the log is checked for both the outer and the inner exception.
                throw new InvalidOperationException("esterna", new IOException(strMessage));
            }
            catch (InvalidOperationException e)
            {
                exc = e;
            }

            Assert.True(ExceptionsLogManager.WriteLog(exc, "Drarotec.Tests"));

            string strLog = File.ReadAllText(ExceptionsLogManager.GetExceptionLogPathFileName());
            Assert.Contains("System.IO.IOException: " + strMessage, strLog);
            Assert.Contains("System.InvalidOperationException: esterna", strLog);
        }

        [Fact]
        public void IniFile_ReadsSectionsSettingsAndMissingKeys()
        {
            string strIni = Path.GetTempFileName();
            // Spaces inside the brackets and around "=", a quoted value and a blank line between
            // sections exercise the parser's trimming and skipping.
            File.WriteAllLines(strIni, new[] { "[ 20170811130412580113 ]", "TargaFoto = AB123CD", "NomeFoto = '\\Fotorilievo'", "", "[Altra]", "x=1" });
            IniFile ini = new IniFile();
            ini.Load(strIni);
            // The file is gone before any query, so every assertion relies on Load having read it
            // all into memory.
            File.Delete(strIni);

            // Bracket padding is trimmed from section names, and sections come back in file order.
            Assert.Equal(new[] { "20170811130412580113", "Altra" }, ini.GetSections());
            Assert.Equal(new[] { "TargaFoto", "NomeFoto" }, ini.GetSectionSettings("20170811130412580113").Select(s => s.Name));
            // Spaces around the value are dropped but the single quotes stay part of it.
            Assert.Equal("'\\Fotorilievo'", ini.GetSetting("20170811130412580113", "NomeFoto"));
            Assert.Null(ini.GetSetting("Altra", "y"));
            // A missing section gives null rather than an empty list.
            Assert.Null(ini.GetSectionSettings("Manca"));
        }

        [Fact]
        public void ToSqlString_DoublesQuotesAndWritesNull()
        {
            // By default the literal gets the N prefix and the inner quote is doubled; passing
            // false drops only the prefix.
            Assert.Equal("N'O''Neil'", "O'Neil".ToSqlString());
            Assert.Equal("'O''Neil'", "O'Neil".ToSqlString(false));
            Assert.Equal("null", ((string)null).ToSqlString());
        }

        /// <summary>
        /// One row whose column names mix cases and whose mail subject is DBNull, so the reader
        /// tests can check case-insensitive lookup and null handling.
        /// </summary>
        private static DataTable Bollini()
        {
            DataTable table = new DataTable();
            table.Columns.Add("boll_car_piva", typeof(long));
            table.Columns.Add("BOLL_TIPO", typeof(byte));
            table.Columns.Add("boll_serie", typeof(string));
            table.Columns.Add("boll_numero_da", typeof(int));
            table.Columns.Add("boll_mail_oggetto", typeof(string));
            table.Columns.Add("boll_stato", typeof(byte));
            table.Columns.Add("boll_row_ver_as_bigint", typeof(long));
            table.Rows.Add(12345678901L, (byte)2, "A", 100, DBNull.Value, (byte)1, 77L);
            return table;
        }

        [Fact]
        public void IsValidColumn_FindsPresentColumnsOnly()
        {
            using (DataTableReader reader = Bollini().CreateDataReader())
            {
                reader.Read();
                int iOrdinal;
                // The table declares "BOLL_TIPO" in upper case, so matching the lower-case name at
                // ordinal 1 shows the lookup ignores case.
                Assert.True(reader.IsValidColumn("boll_tipo", out iOrdinal));
                Assert.Equal(1, iOrdinal);
                Assert.False(reader.IsValidColumn("boll_numero_a", out iOrdinal));
                Assert.Equal(-1, iOrdinal);
                Assert.True(reader.IsValidColumn("boll_mail_oggetto", out iOrdinal));
                // The column exists but holds DBNull, so with the third argument true it is
                // reported as not valid.
                Assert.False(reader.IsValidColumn("boll_mail_oggetto", out iOrdinal, true));
            }
        }

        [Fact]
        public void RangeBolliniDTO_GetData_MapsTheReaderRow()
        {
            // Both preset values should survive: the row has no boll_numero_a column and a DBNull
            // subject.
            RangeBolliniDTO range = new RangeBolliniDTO { BollANumero = 5, BollMailOggetto = "prima" };
            StringBuilder sbRes = new StringBuilder();
            using (DataTableReader reader = Bollini().CreateDataReader())
            {
                reader.Read();
                Assert.True(range.GetData(reader, sbRes));
            }

            Assert.Equal(12345678901L, range.BollCarPiva);
            // The row's tipo 2 and stato 1 are expected to set IsBollinoOPAC and IsRangeScaricato,
            // and the one-letter serie string becomes a char.
            Assert.True(range.IsBollinoOPAC);
            Assert.Equal('A', range.BollSerie);
            Assert.Equal(100, range.BollDaNumero);
            Assert.Equal(5, range.BollANumero);
            Assert.Equal("prima", range.BollMailOggetto);
            Assert.True(range.IsRangeScaricato);
            Assert.Equal(77L, range.BollRowVer);
            Assert.Equal(0, sbRes.Length);
        }

        [Fact]
        public void XorDecode_ReversesTheXorBase64Encoding()
        {
            string strKey = "chiave";
            byte[] bPassword = Encoding.Default.GetBytes("Segreta!123");
            byte[] bKey = Encoding.ASCII.GetBytes(strKey);
            // XORs each password byte with the key byte at index i modulo the key length, so with
            // this 6-byte key the seventh byte reuses the first key byte; the result is
            // Base64-encoded below before decoding.
            byte[] bEncoded = bPassword.Select((b, i) => (byte)(b ^ bKey[i % bKey.Length])).ToArray();

            Assert.Equal("Segreta!123", Xor.XorDecode(System.Convert.ToBase64String(bEncoded), strKey));
        }
    }
}
