/*
 * Writes an XML message file with a fixed PROPRIETA header and one ALLEGATO element for each name
 * passed in. It saves the result to the given path, replacing any existing file.
 */
using System.Xml.Linq;

namespace GpToUs
{
    public class Messaggio
    {
        public static void Create(string FileName, string[] Attach)
        {
            XDocument doc;
            XElement allegati = new XElement("ALLEGATI");

            // allegati has no parent when it is placed here, so LINQ to XML attaches it instead of
            // copying it. That is why the ALLEGATO elements added after the document is built
            // still appear in the saved file.
            doc = new XDocument(
                  new XDeclaration("1.0", "utf-8", "yes"),
                  new XElement("MESSAGGIO",
                      new XElement("PROPRIETA",
                          new XElement("MsgId", ""),
                          new XElement("MsgIncCodice", ""),
                          new XElement("MsgTipo", "300"),
                          new XElement("MsgDescr", "Gest Pro"),
                          new XElement("MsgData", ""),
                          new XElement("MsgMittDescr", "Gest Pro"),
                          new XElement("MsgMittEmail", ""),
                          new XElement("MsgMittCod", ""),
                          new XElement("MsgMittTipo", "0"),
                          new XElement("MsgDestDescr", ""),
                          new XElement("MsgDestEmail", ""),
                          new XElement("MsgDestCod", ""),
                          new XElement("MsgDestTipo", "0"),
                          new XElement("MsgRicRitorno", "NO"),
                          new XElement("MsgProtTipo", ""),
                          new XElement("MsgProtVersione", "0.3")),
                      allegati
                      ));

            foreach (string s in Attach)
            {
                // MsgAllDocCod keeps only the text before the first dot: "A.b" yields "A", and a
                // name without dots is used whole.
                allegati.Add(new XElement("ALLEGATO",
                            new XElement("MsgAllNomeFile", s),
                            new XElement("MsgAllDescr", ""),
                            new XElement("MsgAllDocCod", s.Split('.')[0]),
                            new XElement("MsgAllDocTipo", "40"),
                            new XElement("PraCod", "")));
            }

            doc.Save(FileName);
        }
    }
}
