// Stand-in for FatturaElettronica.Validators.FatturaOrdinariaValidator of the FatturaElettronica
// library (not served): a FluentValidation validator whose failures are the errors and warnings of
// the FatturaPA 1.2.1 schema (Schemas/Schema_1.2.1.xsd, with a minimal xmldsig schema for its
// import) on the document FatturaOrdinaria.ReadXml read.
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using FatturaElettronica.Ordinaria;
using FluentValidation;
using FluentValidation.Results;

namespace FatturaElettronica.Validators
{
    public class FatturaOrdinariaValidator : AbstractValidator<FatturaOrdinaria>
    {
        static XmlSchemaSet schemas;

        public FatturaOrdinariaValidator()
        {
            RuleFor(fattura => fattura.Document).Custom((document, context) =>
            {
                if (document == null)
                {
                    context.AddFailure("Document", "Nessun documento letto.");
                    return;
                }
                // XDocument.Validate does not report a root element that no schema declares.
                var root = document.Root;
                if (!Schemas().GlobalElements.Contains(new XmlQualifiedName(root.Name.LocalName, root.Name.NamespaceName)))
                {
                    context.AddFailure(new ValidationFailure(root.Name.LocalName, string.Format("The '{0}' element is not declared.", root.Name)) { ErrorCode = XmlSeverityType.Error.ToString() });
                    return;
                }
                document.Validate(Schemas(), (sender, e) =>
                    context.AddFailure(new ValidationFailure(PathOf(sender as XObject), e.Message) { ErrorCode = e.Severity.ToString() }));
            });
        }

        static XmlSchemaSet Schemas()
        {
            if (schemas == null)
            {
                var set = new XmlSchemaSet { XmlResolver = null };
                // The xmldsig schema comes first, so the fatture schema's import finds its namespace
                // in the set instead of fetching its schemaLocation.
                foreach (var name in new[] { "xmldsig-core-schema.xsd", "Schema_1.2.1.xsd" })
                {
                    using (var stream = typeof(FatturaOrdinariaValidator).Assembly.GetManifestResourceStream(name))
                    using (var reader = XmlReader.Create(stream, new XmlReaderSettings { XmlResolver = null }))
                    {
                        set.Add(null, reader);
                    }
                }
                set.Compile();
                schemas = set;
            }
            return schemas;
        }

        // Path of the node in error, e.g. "FatturaElettronica/FatturaElettronicaBody[2]/DatiGenerali".
        static string PathOf(XObject node)
        {
            var element = node as XElement ?? node?.Parent;
            if (element == null)
                return "";
            var steps = element.AncestorsAndSelf().Reverse().Select(e =>
            {
                int count = e.Parent == null ? 1 : e.Parent.Elements(e.Name).Count();
                return count > 1 ? string.Format("{0}[{1}]", e.Name.LocalName, e.ElementsBeforeSelf(e.Name).Count() + 1) : e.Name.LocalName;
            });
            var path = string.Join("/", steps);
            return node is XAttribute ? path + "/@" + ((XAttribute)node).Name.LocalName : path;
        }
    }
}
