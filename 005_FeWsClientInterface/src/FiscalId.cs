/*
 * Pairs a country code with a VAT code; the default constructor sets both to empty strings rather
 * than null.
 */
namespace FeWsClientInterface
{
    public class FiscalId
    {
        public string countryCode { get; set; }
        public string vatCode { get; set; }

        public FiscalId()
        {
            countryCode = "";
            vatCode = "";
        }

        public FiscalId(string countryCode, string vatCode)
        {
            this.countryCode = countryCode;
            this.vatCode = vatCode;
        }
    }
}
