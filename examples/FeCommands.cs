/*
 * Reads or validates a FatturaPA electronic invoice from the command line. Read loads the invoice
 * through FeXml, either from a signed .p7m envelope or from plain XML. It prints the header
 * parties and, for each body, the document, its lines, the VAT summaries and the payment
 * instalments. Validate checks the file against the schema and turns the outcome into the exit
 * code.
 */
using System;
using System.IO;
using FeLib;
using FeLib.xml_v_1_2_1;
using FeLib.XmlInterface;

namespace Examples
{
    /// <summary>Comandi della libreria FeLib (002): lettura e validazione di una fattura elettronica FatturaPA.</summary>
    static class FeCommands
    {
        internal static int Read(string[] args)
        {
            Program.Require(args, 2, "fe-read <fattura.xml|fattura.xml.p7m>");
            // un file firmato (.p7m) si apre dalla busta PKCS#7, uno in chiaro con LoadXml
            IFatturaElettronicaType fattura = Path.GetExtension(args[1]).ToLower() == ".p7m"
                ? FeXml.Deserialize_1_2_1(File.ReadAllBytes(args[1]), true)
                : FeXml.LoadXml(args[1]);
            var header = fattura.IFatturaElettronicaHeader;
            // Casting to the FatturaPA enum types makes WriteLine print member names instead of
            // numbers.
            Console.WriteLine("Formato {0}, invio {1}", (FormatoTrasmissioneType)fattura.versioneValue, header.IDatiTrasmissione.ProgressivoInvio);
            Console.WriteLine("Cedente: {0}", Nome(header.ICedentePrestatore.IDatiAnagrafici.IAnagrafica));
            Console.WriteLine("Cessionario: {0}", Nome(header.ICessionarioCommittente.IDatiAnagrafici.IAnagrafica));
            foreach (var body in fattura.IFatturaElettronicaBody)
            {
                var documento = body.IDatiGenerali.IDatiGeneraliDocumento;
                Console.WriteLine("{0} n. {1} del {2:dd/MM/yyyy}", (TipoDocumentoType)documento.TipoDocumentoValue, documento.Numero, documento.Data);
                foreach (var linea in body.IDatiBeniServizi.IDettaglioLinee)
                    Console.WriteLine("  {0} {1}: {2} (IVA {3}%)", linea.NumeroLinea, linea.Descrizione, linea.PrezzoTotale, linea.AliquotaIVA);
                foreach (var riepilogo in body.IDatiBeniServizi.IDatiRiepilogo)
                    Console.WriteLine("  Riepilogo IVA {0}%: imponibile {1}, imposta {2}", riepilogo.AliquotaIVA, riepilogo.ImponibileImporto, riepilogo.Imposta);
                // Payment data is optional: a body without it yields an empty array, so the loop
                // prints nothing rather than hitting a null reference.
                foreach (var pagamento in body.IDatiPagamento ?? new IDatiPagamentoType[0])
                    foreach (var dettaglio in pagamento.IDettaglioPagamento)
                        Console.WriteLine("  Pagamento {0}: {1} entro {2:dd/MM/yyyy}", (ModalitaPagamentoType)dettaglio.ModalitaPagamentoValue, dettaglio.ImportoPagamento, dettaglio.DataScadenzaPagamento);
            }
            return 0;
        }

        internal static int Validate(string[] args)
        {
            Program.Require(args, 2, "fe-validate <fattura.xml>");
            var validator = new FeValidator();
            // The exit code is 0 when the file is valid. Otherwise every collected error is
            // printed as property and message, and the command returns 1.
            if (validator.validateXml(args[1]))
            {
                Console.WriteLine("Fattura valida secondo lo schema FatturaPA 1.2.1.");
                return 0;
            }
            foreach (var errore in validator.errors)
                Console.WriteLine("{0}: {1}", errore.PropertyName, errore.ErrorMessage);
            return 1;
        }

        // Denominazione, oppure Nome e Cognome
        private static string Nome(IAnagraficaType anagrafica)
        {
            // Items holds either the single company name or the first and last name, joined here
            // with a space.
            return string.Join(" ", anagrafica.Items);
        }
    }
}
