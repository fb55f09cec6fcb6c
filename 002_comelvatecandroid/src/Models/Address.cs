/*
 * Extension methods that turn an Address into display or map-query text. Each method adds a field
 * only when it is not null or whitespace. ToAddressString gives a one-line postal form, and
 * ToAddressStringWithName puts the name on a line above it. ToGeoAddressString and
 * ToGeoLatLongString give comma-joined forms and append the URL-encoded name in parentheses. Only
 * the display forms include Address2, and Country is never used.
 */
using System;
using System.Globalization;

namespace com.elvatec.android.Models
{
    public static class AddressExtensions
    {


        /// <summary>
        /// Example: Address1 "1 Main", City "Springfield", State "IL", Zip "62701" gives "1 Main
        /// Springfield, IL 62701". The comma goes after the city only when a city is present.
        /// </summary>
        public static string ToAddressString(this Address address)
        {
            return
                (string.IsNullOrWhiteSpace(address.Address1) ? "" : address.Address1 + " ") +
                (string.IsNullOrWhiteSpace(address.Address2) ? "" : address.Address2 + " ") +
                (string.IsNullOrWhiteSpace(address.City) ? "" : address.City + ",") +
                (string.IsNullOrWhiteSpace(address.State) ? "" : " " + address.State) +
                (string.IsNullOrWhiteSpace(address.Zip) ? "" : " " + address.Zip);
        }

        /// <summary>
        /// The name line uses Environment.NewLine, so the result has two lines when Name is set and
        /// one line otherwise.
        /// </summary>
        public static string ToAddressStringWithName(this Address address)
        {
            return
                (string.IsNullOrWhiteSpace(address.Name) ? "" : address.Name + Environment.NewLine) +
                address.ToAddressString();
        }

        /// <summary>
        /// The name is URL-encoded as UTF-8, so spaces become '+'. Name "Home Office" with the
        /// example address gives "1 Main,Springfield,IL,62701 (Home+Office)".
        /// </summary>
        public static string ToGeoAddressString(this Address address)
        {
            String name = "";
            try
            {
                // If encoding throws, the stack trace is printed and name stays empty, so the text
                // is returned without the parenthesised part.
                name = string.IsNullOrWhiteSpace(address.Name) ? "" : "(" + Java.Net.URLEncoder.Encode(address.Name, "UTF-8") + ")";
            }
            catch (Java.IO.UnsupportedEncodingException e)
            {
                e.PrintStackTrace();
            }
            return
                (string.IsNullOrWhiteSpace(address.Address1) ? "" : address.Address1+",") +
                (string.IsNullOrWhiteSpace(address.City) ? "" : address.City + ",") +
                (string.IsNullOrWhiteSpace(address.State) ? "" : address.State + ",") +
                (string.IsNullOrWhiteSpace(address.Zip) ? "" : address.Zip) +
                (string.IsNullOrWhiteSpace(name) ? "" : " "+name);
        }

        public static string ToGeoLatLongString(this Address address)
        {
            String name = "";
            try
            {
                name = string.IsNullOrWhiteSpace(address.Name) ? "" : "(" + Java.Net.URLEncoder.Encode(address.Name, "UTF-8") + ")";
            }
            catch (Java.IO.UnsupportedEncodingException e)
            {
                e.PrintStackTrace();
            }
            // Invariant culture keeps '.' as the decimal separator whatever the device locale,
            // e.g. "41.5,-87.6 (Home+Office)", so the comma only ever separates latitude from
            // longitude.
            return
                Convert.ToString(address.Latitude, CultureInfo.InvariantCulture) + "," + Convert.ToString(address.Longitude, CultureInfo.InvariantCulture) +

                (string.IsNullOrWhiteSpace(name) ? "" : " " + name);

        }
    }

    public class Address
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string Name { get; set; }
        public string State { get; set; }
        public bool IsVerified { get; set; }
        public string Zip { get; set; }
    }
}
