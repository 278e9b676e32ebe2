/*
 * Checks FeValidator on the sample invoice and on a copy lacking a required element, reading the
 * outcome from validateXml's result and its errors list.
 */
using System.IO;
using System.Linq;
using FeLib;
using Xunit;

namespace Fe.Tests
{
    public class FeValidatorTests
    {
        [Fact]
        public void ValidateXml_FatturaValida_NessunErrore()
        {
            var validator = new FeValidator();

            Assert.True(validator.validateXml(FeXmlTests.Fattura));
            Assert.Empty(validator.errors);
        }

        [Fact]
        public void ValidateXml_MancaUnElementoObbligatorio_ErroreDelloSchema()
        {
            string file = Path.GetTempFileName();
            // Removing Numero breaks the element sequence the schema requires.
            File.WriteAllText(file, File.ReadAllText(FeXmlTests.Fattura).Replace("<Numero>1/A</Numero>", ""));
            try
            {
                var validator = new FeValidator();

                Assert.False(validator.validateXml(file));
                var errore = validator.errors.Single();
                // The error's path names the element met where Numero was expected, not Numero
                // itself.
                Assert.Equal("FatturaElettronica/FatturaElettronicaBody[1]/DatiGenerali/DatiGeneraliDocumento/ImportoTotaleDocumento", errore.PropertyName);
                Assert.Contains("Numero", errore.ErrorMessage);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
