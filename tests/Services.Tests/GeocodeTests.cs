using GoogleApis.Maps.Api.Geocode;
using Xunit;

namespace Services.Tests
{
    public class GeocodeTests
    {
        private static string Geocodifica(System.Func<string> pezzo)
        {
            using (var server = new StandIn("GeocodeServer/geocode_server.py", "CHIAVE-TEST"))
            {
                return Ospite.Esegui(pezzo, "GoogleGeocodeUrl=" + server.Url + "maps/api/geocode/json?address=", "GoogleApiKey=CHIAVE-TEST");
            }
        }

        [Fact]
        public void GeocodificaUnIndirizzo()
        {
            string esito = Geocodifica(() =>
            {
                var indirizzo = new Address { Via = "Via Roma", Numero = "10", CAP = "10121", Localita = "Torino" };
                GoogleGeoCode.geocodeAddress(indirizzo);
                // Invariant formatting keeps the decimal point fixed whatever the culture, so the
                // expected text does not depend on the machine.
                return System.FormattableString.Invariant($"{indirizzo.GPSLatitudine};{indirizzo.GPSLongitudine}");
            });

            Assert.Equal("45.0677551;7.6824892", esito);
        }

        [Fact]
        public void IndirizzoSconosciutoNonDaCoordinate()
        {
            string esito = Geocodifica(() =>
            {
                var indirizzo = new Address { Via = "Via Inesistente", Numero = "99", CAP = "00000", Localita = "Nessuno" };
                GoogleGeoCode.geocodeAddress(indirizzo);
                return $"{indirizzo.GPSLatitudine};{GoogleGeoCode.geoCode("Via+Inesistente+99+00000+Nessuno").status}";
            });

            Assert.Equal(";ZERO_RESULTS", esito);
        }
    }
}
