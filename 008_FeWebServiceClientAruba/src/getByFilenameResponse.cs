/*
 * Defines the JSON shapes that the invoice web service client sends and receives, each read or
 * written with JavaScriptSerializer, which matches property names to JSON keys. Most deserialize
 * methods swallow every exception and return null, and the client turns that null into its own
 * exception. getByFilenameReceivedResponse instead rethrows the exception wrapped. The larger
 * response types raise MaxJsonLength so that long bodies are not rejected by the serializer's
 * default limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace FeWebServiceClientAruba
{
    /// <summary>
    /// Success body of the signin endpoint. The client uses access_token, refresh_token and
    /// expires_in, which it reads as seconds from now.
    /// </summary>
    public class SignInResponse
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public int expires_in { get; set; }
        public string refresh_token { get; set; }
        public string client_id { get; set; }
        public string userName { get; set; }
        public DateTime issued { get; set; }
        public DateTime expires { get; set; }
    }

    /// <summary>
    /// Error body of the signin endpoint; error_description becomes the text of the exception
    /// thrown by signIn and refreshToken.
    /// </summary>
    public class SignInErrorResponse
    {
        public string error { get; set; }
        public string error_description { get; set; }
    }

    public class UploadInvoiceRequest1
    {
        public string dataFile { get; set; }
        public string credential { get; set; }
        public string domain { get; set; }

        /// <summary>
        /// Produces an object with dataFile, credential and domain keys. If serialization throws,
        /// it returns an empty string, which would then be posted as an empty body.
        /// </summary>
        public string serialize()
        {
            string json = "";

            try
            {
                JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
                json = jsonSerializer.Serialize(this);
            }
            catch (Exception)
            {
            }

            return json;
        }
    }

    public class UploadInvoiceRequest2
    {
        public string dataFile { get; set; }
    }



    public class UploadInvoiceResponse
    {
        public string errorCode { get; set; }
        public string errorDescription { get; set; }
        public string uploadFileName { get; set; }

        /// <summary>
        /// Returns null on any exception, including null text, so a null result does not tell apart
        /// an empty body from malformed JSON.
        /// </summary>
        public static UploadInvoiceResponse deserialize(string text)
        {
            UploadInvoiceResponse response = null;

            try
            {
                JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
                response = jsonSerializer.Deserialize<UploadInvoiceResponse>(text);
            }
            catch (Exception)
            {
            }

            return response;
        }

        /// <summary>
        /// Builds an Italian message with the code and the description on separate lines.
        /// </summary>
        public string errorMessage()
        {
            return String.Format(
                "Errore nell'upload del file xml.\n" +
                "errorCode: {0}\n" +
                "Descrizione: {1}", errorCode, errorDescription);
        }
    }

    public class Sender
    {
        public string description { get; set; }
        public string countryCode { get; set; }
        public string vatCode { get; set; }
        public string fiscalCode { get; set; }
    }

    public class Receiver
    {
        public string description { get; set; }
        public string countryCode { get; set; }
        public string vatCode { get; set; }
        public string fiscalCode { get; set; }
    }

    public class Invoice
    {
        public DateTime invoiceDate { get; set; }
        public string number { get; set; }
        public string status { get; set; }
        public string statusDescription { get; set; }
    }

    /// <summary>
    /// Status of a sent invoice. lastUpdate and creationDate are nullable here, unlike in the
    /// received-document types, so a missing or null date does not fail parsing.
    /// </summary>
    public class GetByFilenameResponse
    {
        public string id { get; set; }
        public Sender sender { get; set; }
        public Receiver receiver { get; set; }
        public string file { get; set; }
        public string filename { get; set; }
        public List<Invoice> invoices { get; set; }
        public string username { get; set; }
        public DateTime? lastUpdate { get; set; }
        public object idSdi { get; set; }
        public DateTime? creationDate { get; set; }
        public string errorCode { get; set; }
        public string errorDescription { get; set; }
        public string docType { get; set; }
        public string invoiceType { get; set; }

        public static GetByFilenameResponse deserialize(string text)
        {
            GetByFilenameResponse retval = null;

            try
            {
                JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
                // The limit is raised to at least the body's length: a 5,000,000-character body
                // sets it to 5,000,000, while a shorter body keeps the default. A null text throws
                // at Length, and the catch turns that into a null return.
                jsonSerializer.MaxJsonLength = Math.Max(text.Length, jsonSerializer.MaxJsonLength);
                retval = jsonSerializer.Deserialize<GetByFilenameResponse>(text);
            }
            catch (Exception)
            {
            }

            return retval;
        }

        /// <summary>
        /// Matches the number and the full DateTime, including the time of day. It returns the
        /// invoice only when exactly one matches, so both no match and duplicate matches give null.
        /// A null invoices list makes Where throw.
        /// </summary>
        public Invoice getInvoice(string number, DateTime date)
        {
            List<Invoice> list = invoices.Where(i => i.number == number && i.invoiceDate == date).ToList();

            if (list.Count == 1)
                return list.First();

            return null;
        }
    }

    /// <summary>
    /// One document inside a findByUsername page. errorCode, errorDescription and file are typed
    /// object, so they accept any JSON value.
    /// </summary>
    public class Content
    {
        public object errorCode { get; set; }
        public object errorDescription { get; set; }
        public string id { get; set; }
        public Sender sender { get; set; }
        public Receiver receiver { get; set; }
        public string invoiceType { get; set; }
        public string docType { get; set; }
        public object file { get; set; }
        public string filename { get; set; }
        public List<Invoice> invoices { get; set; }
        public string username { get; set; }
        public DateTime lastUpdate { get; set; }
        public DateTime creationDate { get; set; }
        public string idSdi { get; set; }
        public bool pddAvailable { get; set; }
    }

    /// <summary>
    /// One page of received documents with its paging fields. The client treats any errorCode other
    /// than "0000" as failure.
    /// </summary>
    public class findByUsernameResponse
    {
        public string errorCode { get; set; }
        public object errorDescription { get; set; }
        public List<Content> content { get; set; }
        public bool last { get; set; }
        public int totalElements { get; set; }
        public int totalPages { get; set; }
        public int size { get; set; }
        public int number { get; set; }
        public bool first { get; set; }
        public int numberOfElements { get; set; }

        public static findByUsernameResponse deserialize(string text)
        {
            findByUsernameResponse retval = null;

            try
            {
                JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
                jsonSerializer.MaxJsonLength = Math.Max(text.Length, jsonSerializer.MaxJsonLength);
                retval = jsonSerializer.Deserialize<findByUsernameResponse>(text);
            }
            catch (Exception)
            {
            }

            return retval;
        }
    }

    public class getByFilenameReceivedResponse
    {
        public string errorCode { get; set; }
        public string errorDescription { get; set; }
        public string id { get; set; }
        public Sender sender { get; set; }
        public Receiver receiver { get; set; }
        public string invoiceType { get; set; }
        public string docType { get; set; }
        public string file { get; set; }
        public string filename { get; set; }
        public List<Invoice> invoices { get; set; }
        public string username { get; set; }
        public DateTime lastUpdate { get; set; }
        public DateTime creationDate { get; set; }
        public string idSdi { get; set; }
        public string pdfFile { get; set; }
        public bool pddAvailable { get; set; }

        /// <summary>
        /// Unlike its siblings, this method wraps and rethrows parse failures, and getByFilenameIn
        /// then wraps the result again.
        /// </summary>
        public static getByFilenameReceivedResponse deserialize(string text)
        {
            getByFilenameReceivedResponse retval = null;

            try
            {
                JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
                jsonSerializer.MaxJsonLength = Math.Max(text.Length, jsonSerializer.MaxJsonLength);
                retval = jsonSerializer.Deserialize<getByFilenameReceivedResponse>(text);
            }
            catch (Exception exc)
            {
                throw new Exception("getByFilenameReceivedResponse.deserialize: errore durante la deserializzazione", exc);
            }

            return retval;
        }
    }



    /// <summary>
    /// Same fields as the received-document response, plus unsignedFile and the signed flag.
    /// </summary>
    public class getInvoiceWithUnsignedFileResponse
    {
        public string errorCode { get; set; }
        public string errorDescription { get; set; }
        public string id { get; set; }
        public Sender sender { get; set; }
        public Receiver receiver { get; set; }
        public string invoiceType { get; set; }
        public string docType { get; set; }
        public string file { get; set; }
        public string filename { get; set; }
        public List<Invoice> invoices { get; set; }
        public string username { get; set; }
        public DateTime lastUpdate { get; set; }
        public DateTime creationDate { get; set; }
        public string idSdi { get; set; }
        public bool pddAvailable { get; set; }

        public string unsignedFile { get; set; }
        public bool signed { get; set; }

        public static getInvoiceWithUnsignedFileResponse deserialize(string text)
        {
            getInvoiceWithUnsignedFileResponse retval = null;

            try
            {
                JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();
                jsonSerializer.MaxJsonLength = Math.Max(text.Length, jsonSerializer.MaxJsonLength);
                retval = jsonSerializer.Deserialize<getInvoiceWithUnsignedFileResponse>(text);
            }
            catch (Exception)
            {
            }

            return retval;
        }
    }
}
