/*
 * Deserializes a sample repair calculation with XmlSerializer, checks values at several nesting
 * levels, serializes it back and compares the two XML trees node by node. The second test builds a
 * serializer for each of seven document root types. The sample file is read from the AppDomain's
 * base directory, so it must be copied next to the test binaries.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Dat;
using Xunit;

namespace Core.Tests
{
    public class DatTests
    {
        [Fact]
        public void RepairCalculationRoundTrip()
        {
            // The sample of examples/ (README's dat-read example): vehicle, spare-part, labour and
            // lacquer positions, summary.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-repair.xml");
            // The same serializer is used for reading and for writing back.
            var serializer = new XmlSerializer(typeof(RepairCalculation));
            RepairCalculation rc;
            using (var reader = System.IO.File.OpenRead(path))
                rc = (RepairCalculation)serializer.Deserialize(reader);

            Assert.Equal("WVWZZZ1JZXW000001", rc.Vehicle.VehicleIdentNumber.Value);
            Assert.Equal("Volkswagen", rc.Vehicle.ManufacturerName.Value);
            Assert.Equal("1J0807221", rc.CalcResultCommon.SparePartPositions[0].PartNumber.Value);
            var labour = rc.CalcResultCommon.LabourPositions.LabourPosition[0];
            Assert.Equal(1.5m, labour.Duration.Value);
            Assert.Equal("manual", labour.Duration.origin);
            Assert.Equal(180.25m, rc.CalcResultCommon.LacquerPositions.LacquerPosition[0].ValueTotal.Value);
            Assert.Equal(558.46m, rc.CalculationSummary.TotalGrossCosts.Value);

            var written = new StringWriter();
            var ns = new XmlSerializerNamespaces();
            // An empty prefix mapped to an empty namespace stops XmlSerializer from writing its
            // default xsi and xsd declarations on the root; they would be extra attributes and
            // make DeepEquals fail.
            ns.Add("", "");
            serializer.Serialize(written, rc, ns);
            // DeepEquals compares names, attributes and text exactly. The written XML is the
            // failure message so a mismatch can be seen.
            Assert.True(XNode.DeepEquals(XDocument.Load(path).Root, XDocument.Parse(written.ToString()).Root), written.ToString());
        }

        [Fact]
        public void EveryVxsDocumentKindHasASerializer()
        {
            // Building the serializer maps every class a document reaches (wrappers, positions,
            // Drarolia types); an invalid mapping throws here.
            foreach (Type t in new[] { typeof(RepairCalculation), typeof(RepairOrder), typeof(Valuation), typeof(TradingData),
                                       typeof(Images), typeof(Sale), typeof(Purchase) })
                Assert.NotNull(new XmlSerializer(t));
        }
    }
}
