// Stand-in for FatturaElettronica.Ordinaria.FatturaOrdinaria of the FatturaElettronica library
// (not served): only the member FeLib calls. ReadXml keeps the document read, for
// FatturaOrdinariaValidator to check against the FatturaPA schema.
using System.Xml;
using System.Xml.Linq;

namespace FatturaElettronica.Ordinaria
{
    public class FatturaOrdinaria
    {
        public XDocument Document { get; private set; }

        public void ReadXml(XmlReader reader)
        {
            Document = XDocument.Load(reader, LoadOptions.SetLineInfo);
        }
    }
}
