/*
 * Calls private instance methods of FeLib.Fe by reflection on one shared instance and checks what
 * they return. The methods cover the file-name counter, splitting a long text and the transmission
 * format chosen per customer.
 */
using System;
using System.Reflection;
using FeLib.xml_v_1_2_1;
using WandModel;
using Xunit;

namespace Fe.Tests
{
    /// <summary>
    /// Fe's rules that need no database, called as Fe.createXml calls them.
    /// </summary>
    public class FeRegoleTests
    {
        readonly FeLib.Fe fe = new FeLib.Fe();

        object Chiama(string metodo, params object[] argomenti)
        {
            // Only non-public instance methods are searched; a wrong name makes GetMethod return
            // null and the call fail.
            return typeof(FeLib.Fe).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fe, argomenti);
        }

        [Fact]
        public void NomeFile_ContatoreInBase36SuCinqueCifre()
        {
            // 1295 is 35 × 36 + 35, the largest two-digit base-36 number, with Z in both places.
            string progressivo = (string)Chiama("ConvertBase36", 1295);

            Assert.Equal("ZZ", progressivo);
            // The expected name upper-cases the country and left-pads the counter with zeros to
            // five characters.
            Assert.Equal("IT01234567890_000ZZ.xml", Chiama("GetFatturaFileName", "it", "01234567890", progressivo));
        }

        [Fact]
        public void Causale_RigheInPezziDa200Caratteri()
        {
            string causale = new string('a', 450) + "\r\n\r\nfine";

            var pezzi = (string[])Chiama("SplitCausale", causale);

            // The 450 characters split into 200, 200 and 50, the empty line between the two breaks
            // gives no piece, and "fine" gives 4.
            Assert.Equal(new[] { 200, 200, 50, 4 }, Array.ConvertAll(pezzi, p => p.Length));
        }

        [Theory]
        [InlineData("S", FormatoTrasmissioneType.FPA12)]
        [InlineData("N", FormatoTrasmissioneType.FPR12)]
        public void DatiTrasmissione_FormatoSecondoIvaEsigibilitaDifferita(string esigibilitaDifferita, FormatoTrasmissioneType formato)
        {
            var carrozzeria = new Carrozzeria { trasmittenteIdFiscaleIvaIdPaese = "it", trasmittenteIdFiscaleIvaIdCodice = "01234567890" };
            var cliente = new Cliente { IvaEsigibilitaDifferita = esigibilitaDifferita, destinatarioCodice = "0000000", pec = "cliente@pec.it" };

            var dati = (DatiTrasmissioneType)Chiama("DatiTrasmissione", carrozzeria, cliente);

            Assert.Equal(formato, dati.FormatoTrasmissione);
            Assert.Equal("IT", dati.IdTrasmittente.IdPaese);
            Assert.Equal("cliente@pec.it", dati.PECDestinatario);
        }
    }
}
