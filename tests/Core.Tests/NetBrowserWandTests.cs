/*
 * Calls Module1's internal helpers directly: mapping a document type code to a file extension,
 * looking up aliases in a SELECT column list, and formatting values as SQL literals.
 */
using System.Globalization;
using System.Threading;
using NetBrowserWand;
using Xunit;

namespace Core.Tests
{
    /// <summary>027's helper functions, reached through InternalsVisibleTo.</summary>
    public class NetBrowserWandTests
    {
        [Fact]
        public void TipoDoc2Ext()
        {
            Assert.Equal(".prev", Module1.TipoDoc2Ext(101));
            Assert.Equal(".fatt", Module1.TipoDoc2Ext(110));
            Assert.Equal(".doccomm_cons_gen", Module1.TipoDoc2Ext(121));
            // A code with no extension gives the empty string.
            Assert.Equal("", Module1.TipoDoc2Ext(118));
        }

        [Fact]
        public void RealColumnNameAndColumnExp()
        {
            const string select = "c.cli_cod codice, c.cli_nome nome, v.vei_targa targa";
            Assert.Equal("c.cli_nome", Module1.RealColumnName(select, "nome"));
            // An alias not found in the list comes back unchanged.
            Assert.Equal("assente", Module1.RealColumnName(select, "assente"));
            Assert.Equal("c.cli_nome nome", Module1.ColumnExp(select, "nome"));
            Assert.Equal("v.vei_targa targa", Module1.ColumnExp(select, "targa"));
            // A column that the list does not give with an alias falls back to its own name.
            Assert.Equal("assente", Module1.ColumnExp(select, "assente"));
        }

        [Fact]
        public void SqlStringValue()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // it-IT uses a comma as its decimal separator, so expecting "1.5" checks that the
            // literal does not follow the thread culture. The finally block restores the culture
            // for later tests on this thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            try
            {
                Assert.Equal("1.5", Module1.SqlStringValue(1.5m));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal("-42", Module1.SqlStringValue(-42L));
            // The single quote is doubled and the text is wrapped in quotes.
            Assert.Equal("'O''Brien'", Module1.SqlStringValue("O'Brien"));
            // A bool gives null rather than a literal.
            Assert.Null(Module1.SqlStringValue(true));
        }
    }
}
