/*
 * Geocodes an address given as street, number, postcode and town. It prints the latitude and
 * longitude, or returns exit code 1 when the lookup finds none.
 */
using System;
using System.Globalization;
using GoogleApis.Maps.Api.Geocode;

namespace Examples
{
    /// <summary>Comando di GoogleApis (004): coordinate di un indirizzo (servizio e chiave da appSettings GoogleGeocodeUrl, GoogleApiKey).</summary>
    static class GeocodeCommands
    {
        internal static int Geocode(string[] args)
        {
            Program.Require(args, 5, "geocode <via> <numero> <cap> <localita>");
            var indirizzo = new Address { Via = args[1], Numero = args[2], CAP = args[3], Localita = args[4] };
            GoogleGeoCode.geocodeAddress(indirizzo);
            // geocodeAddress writes the coordinates into the same Address object, and a null
            // latitude is taken as no result.
            if (indirizzo.GPSLatitudine == null)
            {
                Console.WriteLine("Nessun risultato per l'indirizzo indicato");
                return 1;
            }
            // Invariant culture keeps the decimal separator a dot whatever the machine's locale.
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "Latitudine {0}, longitudine {1}", indirizzo.GPSLatitudine, indirizzo.GPSLongitudine));
            return 0;
        }
    }
}
