/*
 * Turns an address into latitude and longitude by calling the Google Geocoding web service and
 * reading its JSON reply. The lower-case classes mirror the shape of that reply, so
 * JavaScriptSerializer fills them by matching property names. A lookup goes from geocodeAddress
 * through geocode(Address) and geocode(string) to geocodeLatLng, which builds the URL from app
 * settings, fetches and parses the reply, and keeps the first result's location. geoCode(string)
 * sends the same request but returns the whole parsed reply. Failed lookups come back as null
 * rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;


namespace GoogleApis.Maps.Api.Geocode
{
    /// <summary>
    /// Of these fields, only Via, Numero, CAP and Localita go into the query. The two nullable GPS
    /// fields are written by geocodeAddress.
    /// </summary>
    public class Address
    {
        public Int32 Id { get; set; }

        public String Via { get; set; }

        public String Numero { get; set; }

        public String Interno { get; set; }

        public String CAP { get; set; }

        public String Localita { get; set; }
        
        public String Provincia { get; set; }

        public Double? GPSLatitudine { get; set; }

        public Double? GPSLongitudine { get; set; }
    }

    public class Coordinate
    {

        public Coordinate(double lat, double lng)
        {
            this.Latitude = lat;
            this.Longitude = lng;
        }

        /// <summary>
        /// Copies the values out of a deserialized Location, so the new Coordinate does not refer
        /// to the reply object.
        /// </summary>
        public Coordinate(Location location)
        {
            this.Latitude = location.lat;
            this.Longitude = location.lng;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    /// <summary>
    /// Property names here and in the classes below must match the reply's JSON keys, because the
    /// serializer binds by name.
    /// </summary>
    public class AddressComponent
    {
        public string long_name { get; set; }
        public string short_name { get; set; }
        public List<string> types { get; set; }
    }

    public class Northeast
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Southwest
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Bounds
    {
        public Northeast northeast { get; set; }
        public Southwest southwest { get; set; }
    }

    public class Location
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    /// <summary>
    /// Has the same shape as Northeast and is used for the viewport corners.
    /// </summary>
    public class Northeast2
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Southwest2
    {
        public double lat { get; set; }
        public double lng { get; set; }
    }

    public class Viewport
    {
        public Northeast2 northeast { get; set; }
        public Southwest2 southwest { get; set; }
    }

    public class Geometry
    {
        public Bounds bounds { get; set; }
        public Location location { get; set; }
        public string location_type { get; set; }
        public Viewport viewport { get; set; }
    }

    public class Result
    {
        public List<AddressComponent> address_components { get; set; }
        public string formatted_address { get; set; }
        public Geometry geometry { get; set; }
        public bool partial_match { get; set; }
        public List<string> types { get; set; }
    }

    /// <summary>
    /// status and error_message are parsed but not read in this file, so only callers of geoCode
    /// can inspect them.
    /// </summary>
    public class GoogleGeoCodeResponse
    {
        public string error_message { get; set; }
        public List<Result> results { get; set; }
        public string status { get; set; }
    }


    public class GoogleGeoCode
    {

        /// <summary>
        /// Updates the address in place. If the lookup fails, the GPS fields are left as they were.
        /// </summary>
        public static void geocodeAddress(Address indirizzo)
        {
            Coordinate coordinate = geocode(indirizzo);
            if (coordinate != null)
            {
                indirizzo.GPSLatitudine = coordinate.Latitude;
                indirizzo.GPSLongitudine = coordinate.Longitude;
            }
        }

        /// <summary>
        /// Replace is called on each of the four fields, so none of them may be null. Spaces become
        /// '+', so Via "Main St", Numero "12", CAP "100", Localita "Old Town" gives
        /// "Main+St+12+100+Old+Town".
        /// </summary>
        public static Coordinate geocode(Address indirizzo)
        {
            StringBuilder addressBuilder = new StringBuilder(1000);

            addressBuilder.Append(indirizzo.Via.Replace(' ', '+'));
            addressBuilder.Append("+");
            addressBuilder.Append(indirizzo.Numero.Replace(' ', '+'));
            addressBuilder.Append("+");
            addressBuilder.Append(indirizzo.CAP.Replace(' ', '+'));
            addressBuilder.Append("+");
            addressBuilder.Append(indirizzo.Localita.Replace(' ', '+'));

            return geocode(addressBuilder.ToString());
        }

        /// <summary>
        /// Returns null when the GoogleApiKey setting is absent.
        /// </summary>
        public static string getGoogleApiKey()
        {
            return ConfigurationManager.AppSettings["GoogleApiKey"];

        }
        public static Location geocodeLatLng(string address)
        {
            StringBuilder t = new StringBuilder(1000);
            string content = null;
            GoogleGeoCodeResponse rspns;
            Location loc = null;

            try
            {
                // The configured URL, like the default one, must end with the address parameter's
                // "=", because the address is appended directly after it.
                t.Append(ConfigurationManager.AppSettings["GoogleGeocodeUrl"] ?? "https://maps.googleapis.com/maps/api/geocode/json?address=");
                t.Append(address);
                t.Append("&key=");
                t.Append(getGoogleApiKey());
                
                // Sends one synchronous GET request and reads the whole response body as text.
                content = new StreamReader(WebRequest.Create(new Uri(t.ToString())).GetResponse().GetResponseStream()).ReadToEnd();
                
                JavaScriptSerializer js = new JavaScriptSerializer();

                rspns = js.Deserialize<GoogleGeoCodeResponse>(content);
               
                // Only the first result is used. A reply with no results, or any exception during
                // the request or parsing, leaves loc null.
                if (rspns.results != null && rspns.results.Count > 0)
                {
                    loc = rspns.results[0].geometry.location;
                }

                
            }
            catch (Exception)
            {
                
            }
            return loc;
        }

        /// <summary>
        /// A null Location from geocodeLatLng gives a null Coordinate. Otherwise the Location is
        /// wrapped in a Coordinate.
        /// </summary>
        public static Coordinate geocode(string address)
        {

            Coordinate c = null;
            Location loc = null;

            loc = geocodeLatLng(address);
           
                
                
            if (loc != null)
            {
                c = new Coordinate(loc);
            }
            return c;
        }

        /// <summary>
        /// Builds and sends the same request as geocodeLatLng, but returns the entire parsed reply,
        /// including status. It returns null if the request or parsing throws.
        /// </summary>
        public static GoogleGeoCodeResponse geoCode(string address)
        {
            StringBuilder t = new StringBuilder(1000);
            string content = null;
            GoogleGeoCodeResponse rspns = null;

            try
            {
                t.Append(ConfigurationManager.AppSettings["GoogleGeocodeUrl"] ?? "https://maps.googleapis.com/maps/api/geocode/json?address=");
                t.Append(address);
                t.Append("&key=");
                t.Append(getGoogleApiKey());

                content = new StreamReader(WebRequest.Create(new Uri(t.ToString())).GetResponse().GetResponseStream()).ReadToEnd();

                JavaScriptSerializer js = new JavaScriptSerializer();


                rspns = js.Deserialize<GoogleGeoCodeResponse>(content);
                
            }
            catch (Exception)
            {

            }
            return rspns;
        }



    }

}
