/*
 * Plain public fields for a party's name, country, VAT and fiscal codes.
 */
namespace FeWsClientInterface
{
    public class Person
    {
        public string name;

        public string countryCode;

        public string vatCode;

        public string fiscalCode;
    }
}
