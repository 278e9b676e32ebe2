/*
 * Tests the FeXml readers on three inputs: the sample invoice file, the same file wrapped in a
 * signed p7m, and XML that is not an invoice. Firma builds the p7m in memory. It makes an RSA key,
 * a self-signed certificate and a CMS envelope with the content attached, assembling each DER
 * structure through Der, Int, Oid and Ora. No certificate store or external tool is needed.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using FeLib;
using FeLib.xml_v_1_2_1;
using Xunit;

namespace Fe.Tests
{
    public class FeXmlTests
    {
        /// <summary>
        /// Relative path, resolved against the working directory of the test run; the validator and
        /// entities tests reuse it.
        /// </summary>
        internal const string Fattura = "Data/IT01234567890_00001.xml";

        [Fact]
        public void LoadXml_LeggeLaFatturaEChiamaOnXmlDeserialized()
        {
            var fattura = (FatturaElettronicaType)FeXml.LoadXml(Fattura);

            Assert.Equal(FormatoTrasmissioneType.FPR12, fattura.versione);
            Assert.Equal("0000A", fattura.FatturaElettronicaHeader.DatiTrasmissione.ProgressivoInvio);
            Assert.Equal(2, fattura.FatturaElettronicaBody.Count);
            var primo = fattura.FatturaElettronicaBody[0];
            Assert.Equal(new DateTime(2021, 3, 15), primo.DatiGenerali.DatiGeneraliDocumento.Data);
            Assert.Equal(new[] { "Paraurti", "Manodopera" }, primo.DatiBeniServizi.DettaglioLinee.Select(l => l.Descrizione));
            Assert.Equal(33.00m, primo.DatiBeniServizi.DatiRiepilogo.Single().Imposta);
            Assert.Equal(ModalitaPagamentoType.MP05, primo.DatiPagamento.Single().DettaglioPagamento.Single().ModalitaPagamento);
            var secondo = fattura.FatturaElettronicaBody[1].DatiBeniServizi.DettaglioLinee.Single();
            // XmlSerializer sets NaturaSpecified only when the element is present, so this
            // separates a read N2 from a default value.
            Assert.True(secondo.NaturaSpecified);
            Assert.Equal(NaturaType.N2, secondo.Natura);
            // OnXmlDeserialized, through the graph: names of the Anagrafica choice, referenced lines.
            Assert.Equal("Carrozzeria Rossi srl", fattura.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.Anagrafica.Denominazione);
            Assert.Equal("Bianchi", fattura.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.Anagrafica.Cognome);
            Assert.Equal("1", primo.DatiGenerali.DatiOrdineAcquisto.Single().Linee.Single().RiferimentoNumeroLinea);
        }

        [Fact]
        public void Deserialize_1_2_1_LeggeLaFatturaFirmataP7m()
        {
            // The signature covers the exact file bytes, which the reader must take out of the
            // envelope before deserializing.
            byte[] p7m = Firma(File.ReadAllBytes(Fattura));

            var fattura = (FatturaElettronicaType)FeXml.Deserialize_1_2_1(p7m, true);

            Assert.Equal(new[] { "1/A", "2/A" }, fattura.FatturaElettronicaBody.Select(b => b.DatiGenerali.DatiGeneraliDocumento.Numero));
            Assert.Equal("Mario", fattura.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.Anagrafica.Nome);
        }

        [Fact]
        public void LoadXml_FileCheNonEFattura_ProvaAncheLa1_2EDaFeDeserializeException()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<?xml version=\"1.0\"?><Ordine><Numero>1</Numero></Ordine>");
            try
            {
                var e = Assert.Throws<FeDeserializeException>(() => FeXml.LoadXml(file));
                // Thrown by the 1.2 reader: the fallback ran after the 1.2.1 reader failed.
                Assert.Equal("Deserialize_1_2", e.TargetSite.Name);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// CMS SignedData (PKCS#7, content attached) of the bytes, signed with RSA/SHA-256 by a
        /// self-signed certificate made here.
        /// </summary>
        static byte[] Firma(byte[] contenuto)
        {
            using (var rsa = new RSACryptoServiceProvider(2048))
            {
                // Only the public part, modulus and exponent, is exported for the certificate;
                // signing uses the key held inside rsa.
                var chiave = rsa.ExportParameters(false);
                var sha256 = Der(0x30, Oid("2.16.840.1.101.3.4.2.1"), Null);
                var rsaSha256 = Der(0x30, Oid("1.2.840.113549.1.1.11"), Null);
                // The same name serves as issuer and subject of the certificate and as the
                // signer's issuer, which makes the certificate self-signed and lets the signer
                // info point at it.
                var nome = Der(0x30, Der(0x31, Der(0x30, Oid("2.5.4.3"), Der(0x0C, Encoding.UTF8.GetBytes("Fe.Tests")))));
                // Validity runs from a day before to a day after now, so the certificate is
                // current while the test runs.
                var validita = Der(0x30, Ora(DateTime.UtcNow.AddDays(-1)), Ora(DateTime.UtcNow.AddDays(1)));
                var chiavePubblica = Der(0x30, Der(0x30, Oid("1.2.840.113549.1.1.1"), Null), Der(3, new byte[] { 0 }, Der(0x30, Int(chiave.Modulus), Int(chiave.Exponent))));
                var tbs = Der(0x30, Der(0xA0, Int(new byte[] { 2 })), Int(new byte[] { 1 }), rsaSha256, nome, validita, nome, chiavePubblica);
                // The certificate is the tbs part, the algorithm and an RSA/SHA-256 signature over
                // the tbs bytes made with the same key.
                var certificato = Der(0x30, tbs, rsaSha256, Der(3, new byte[] { 0 }, rsa.SignData(tbs, "SHA256")));
                // The signer is identified by issuer name and serial 1, matching the serial in
                // tbs. Its signature covers the raw content, since no signed attributes are
                // included.
                var firmatario = Der(0x30, Int(new byte[] { 1 }), Der(0x30, nome, Int(new byte[] { 1 })), sha256,
                    Der(0x30, Oid("1.2.840.113549.1.1.1"), Null), Der(4, rsa.SignData(contenuto, "SHA256")));
                var signedData = Der(0x30, Int(new byte[] { 1 }), Der(0x31, sha256), Der(0x30, Oid("1.2.840.113549.1.7.1"), Der(0xA0, Der(4, contenuto))),
                    Der(0xA0, certificato), Der(0x31, firmatario));
                return Der(0x30, Oid("1.2.840.113549.1.7.2"), Der(0xA0, signedData));
            }
        }

        static readonly byte[] Null = { 5, 0 };

        static byte[] Der(byte tag, params byte[][] parti)
        {
            var contenuto = parti.SelectMany(p => p).ToArray();
            // Lengths below 128 fit in one byte. Otherwise 0x83 says three length bytes follow,
            // high byte first: 300 bytes gives 83 00 01 2C. This covers lengths below 2^24.
            var lunghezza = contenuto.Length < 128 ? new[] { (byte)contenuto.Length }
                : new[] { (byte)0x83, (byte)(contenuto.Length >> 16), (byte)(contenuto.Length >> 8), (byte)contenuto.Length };
            return new[] { tag }.Concat(lunghezza).Concat(contenuto).ToArray();
        }

        static byte[] Int(byte[] valore)
        {
            // A leading 0 is added when the top bit is set so the value reads as positive; a
            // 2048-bit modulus always starts with such a byte.
            return Der(2, valore[0] >= 0x80 ? new byte[] { 0 }.Concat(valore).ToArray() : valore);
        }

        static byte[] Oid(string oid)
        {
            return CryptoConfig.EncodeOID(oid);
        }

        static byte[] Ora(DateTime ora)
        {
            // Two-digit year with a trailing Z, the UTC form; the callers pass UTC values.
            return Der(0x17, Encoding.ASCII.GetBytes(ora.ToString("yyMMddHHmmss") + "Z"));
        }
    }
}
