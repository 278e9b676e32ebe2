/*
 * Library exception type. When the inner exception is an Entity Framework validation failure, its
 * Message lists each failing entity with its type and state, and every property error with the
 * offending current value. StackExceptionMessage flattens any exception chain into one text,
 * innermost message first.
 */
using System;
using System.Text;
using System.Data.Entity.Validation;

namespace FeLib
{
    public class FeException : Exception
    {
        public FeException(DbEntityValidationException innerException)
            : base(null, innerException)
        {
        }

        public FeException(string message)
            : base(message)
        {
        }

        public FeException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Recursion puts inner messages before outer ones: A wrapping B wrapping C gives C, B and
        /// A on separate lines. A null exception gives an empty string, and a blank inner text is
        /// dropped together with its newline.
        /// </summary>
        public static string StackExceptionMessage(Exception exception)
        {
            if (exception != null)
            {
                if (exception.InnerException != null)
                {
                    var innerMessage = StackExceptionMessage(exception.InnerException);
                    return !string.IsNullOrWhiteSpace(innerMessage) ? innerMessage + "\n" + exception.Message : exception.Message;
                }
                return exception.Message;
            }
            return "";
        }

        public override string Message
        {
            get
            {
                // This is checked on every read, so any constructor given a validation exception
                // as inner gets this text, and any message passed to it is ignored.
                if (InnerException is DbEntityValidationException)
                {
                    var innerException = (DbEntityValidationException)InnerException;
                    var errorMessage = new StringBuilder();
                    errorMessage.AppendLine();
                    errorMessage.AppendLine();
                    foreach (var eve in innerException.EntityValidationErrors)
                    {
                        errorMessage.AppendLine(string.Format("- L'entità di tipo \"{0}\" con stato \"{1}\" ha i seguenti errori di validazione:\n",
                            eve.Entry.Entity.GetType().FullName, eve.Entry.State));
                        foreach (var ve in eve.ValidationErrors)
                        {
                            // The value is read from the entry's current values by property name,
                            // so it shows what was being saved.
                            errorMessage.AppendLine(string.Format("\nProprietà: \"{0}\"; \nValore: \"{1}\"; \nErrore: \"{2}\"",
                                ve.PropertyName,
                                eve.Entry.CurrentValues.GetValue<object>(ve.PropertyName),
                                ve.ErrorMessage));
                        }
                    }
                    errorMessage.AppendLine();
                    return errorMessage.ToString();
                }
                return base.Message;
            }
        }
    }
}
