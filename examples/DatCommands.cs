/*
 * Reads a DAT VXS XML file into the Dat class named by its root element and prints every set value
 * as an indented tree. Read picks the type by reflection and XmlSerializer fills it. Print then
 * walks the object's public properties recursively, adding one indent level for each nested part
 * or list element.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace Examples
{
    /// <summary>Comandi della libreria Dat (016): lettura di un file VXS nelle classi Dat.</summary>
    static class DatCommands
    {
        internal static int Read(string[] args)
        {
            Program.Require(args, 2, "dat-read <file.xml>");
            using (XmlReader reader = XmlReader.Create(args[1]))
            {
                // Skips the declaration and whitespace, so LocalName is the root element's name.
                reader.MoveToContent();
                // l'elemento radice dà la classe Dat (RepairCalculation, Valuation, RepairOrder, ...)
                Type type = typeof(Dat.RepairCalculation).Assembly.GetType("Dat." + reader.LocalName);
                if (type == null)
                    throw new InvalidOperationException("documento VXS non riconosciuto: " + reader.LocalName);
                object document = new XmlSerializer(type).Deserialize(reader);
                Console.WriteLine(type.Name);
                Print(document, "  ");
            }
            return 0;
        }

        // stampa i valori presenti: i campi fieldXxx col loro Value, le parti annidate rientrate
        private static void Print(object item, string indent)
        {
            foreach (PropertyInfo p in item.GetType().GetProperties())
            {
                object v = p.GetValue(item, null);
                // Nulls, the XmlSerializer *Specified flags and value types at their default (0,
                // false, DateTime.MinValue) are treated as absent and skipped.
                if (v == null || p.Name.EndsWith("Specified") || (v.GetType().IsValueType && v.Equals(Activator.CreateInstance(v.GetType()))))
                    continue;
                // Types whose name starts with "field" are wrappers printed through their Value
                // property. Strings are tested before IEnumerable, so a string prints whole rather
                // than char by char.
                if (v.GetType().Name.StartsWith("field"))
                    Console.WriteLine("{0}{1}: {2}", indent, p.Name, v.GetType().GetProperty("Value").GetValue(v, null));
                else if (v is string || v.GetType().IsValueType)
                    Console.WriteLine("{0}{1}: {2}", indent, p.Name, v);
                else if (v is IEnumerable)
                    foreach (object element in (IEnumerable)v)
                    {
                        Console.WriteLine("{0}{1}", indent, p.Name);
                        Print(element, indent + "  ");
                    }
                else
                {
                    Console.WriteLine("{0}{1}", indent, p.Name);
                    Print(v, indent + "  ");
                }
            }
        }
    }
}
