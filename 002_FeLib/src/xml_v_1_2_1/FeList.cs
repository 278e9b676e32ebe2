using System.Collections.Generic;

namespace FeLib.xml_v_1_2_1
{
    /// <summary>
    /// XML namespaces of the FatturaPA 1.2.1 classes.
    /// </summary>
    public static class Ns
    {
        public const string Fatture = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2";
        public const string Dsig = "http://www.w3.org/2000/09/xmldsig#";
    }

    /// <summary>
    /// Repeated element that FeEntities stores as a collection: XmlSerializer fills it like a list,
    /// and an array assigned to it (as Fe builds them) becomes a list with the same items.
    /// </summary>
    public class FeList<T> : List<T>
    {
        public FeList()
        {
        }

        public FeList(IEnumerable<T> items) : base(items)
        {
        }

        public static implicit operator FeList<T>(T[] items)
        {
            return items == null ? null : new FeList<T>(items);
        }
    }
}
