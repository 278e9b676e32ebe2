/*
 * Validates an ordinary electronic invoice file by reading the XML into a FatturaOrdinaria and
 * running FatturaOrdinariaValidator over it. Each FluentValidation failure is copied into the
 * errors list as a FeValidationError with its property, message and code. validateXml returns the
 * validator's IsValid result, and errors keeps only the failures of the last call.
 */
using System.Data.Entity.Validation;
using System.Collections.Generic;
using System.Xml.Schema;
namespace FeLib
{
    using System.Xml;
    using System.Xml.Serialization;
    using FatturaElettronica.Ordinaria;
    using FatturaElettronica.Validators;
    using FluentValidation.Results;
    using System.Linq.Expressions;
    using System.Data.Entity;
    using FeLib.Migrations;
    using FeLib.xml_v_1_2_1;
    using FeLib.XmlInterface;
    using System.IO;

    public class FeValidationError
    {
        public FeValidationError(string PropertyName, string ErrorMessage, string ErrorCode)
        {
            this.PropertyName = PropertyName;
            this.ErrorMessage = ErrorMessage;
            this.ErrorCode = ErrorCode;
        }
        public string PropertyName { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorCode { get; set; }
    }

    public class FeValidator
    {
        public FeValidator()
        {
            errors = new List<FeValidationError>();
        }
        public List<FeValidationError> errors { get; set; }
        public bool validateXml(string filename)
        {
            // Cleared first so results from an earlier file do not mix in. If reading throws, the
            // list stays empty and the exception reaches the caller.
            errors.Clear();
            var fattura = new FatturaOrdinaria();

            XmlReaderSettings xmlReaderSettings = new XmlReaderSettings()
            {
                IgnoreWhitespace = true,
                IgnoreComments = true,
                IgnoreProcessingInstructions = true
            };
            // Whitespace, comments and processing instructions are skipped by the settings. The
            // reader is disposed before validation, which works on the loaded object only.
            using (XmlReader reader = XmlReader.Create(filename, xmlReaderSettings))
            {
                fattura.ReadXml(reader);
            }

            var validationService = new FatturaOrdinariaValidator();
            ValidationResult result = validationService.Validate(fattura);

            foreach(ValidationFailure f in result.Errors)
            {
                errors.Add(new FeValidationError(f.PropertyName, f.ErrorMessage, f.ErrorCode));
            }
            return result.IsValid;
        }
    }
}
