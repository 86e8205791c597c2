/*
 * Resolves street searches through Nominatim and nearby addresses through Overpass, using the
 * injected HttpClient for both. GetAddressesForRadius parses Overpass XML into nodes and keeps
 * only complete addresses. It then posts them to a relative endpoint of the application's API and
 * returns what that endpoint sends back, so the client needs a base address.
 */
using RennoLia.Shared.Nominatim.GeoJSON;
using RennoLia.Shared.OSM.Overpass;
using System.Net.Http.Json;
using System.Text.Json;
using System.Web;
using System.Xml.Serialization;

namespace RennoLia.Shared.Services
{

    public class GeoService
    {
        private readonly HttpClient _httpClient;

        public GeoService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public async Task<List<Feature>> GetFeatures(string s)
        {
            try
            {
                // Inputs of three characters or fewer return null without a request; a null string
                // throws here, and the catch turns that into null as well.
                if (s.Length > 3)
                {
                    // The search is limited to the street parameter in the fixed city and country,
                    // and the text is URL-encoded, so "Markt 1" becomes "Markt+1".
                    var url = "https://nominatim.openstreetmap.org/search?street=" + HttpUtility.UrlEncode(s) + "&city=Assen&countrycode=nl&format=geojson";
                    Console.WriteLine(url);
                    var fc = await _httpClient.GetFromJsonAsync<FeatureCollection>(url);
                    // Keeps the first feature per display name, in the order the names first
                    // appear; any HTTP or JSON failure above lands in the catch and yields null.
                    return fc.Features.GroupBy(x => x.Properties.DisplayName).Select(g => g.First()).ToList();
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<AddressDetails>> GetAddressesForRadius(double lat, double lon, int rad)
        {
            Osm o = new Osm();
            List<AddressDetails> returnValue = new List<AddressDetails>();

            // ophalen van data    
            try
            {
                // Coordinates are formatted with en-US so the decimal separator is a dot; for rad
                // 100, lat 52.99 and lon 6.56 the query reads
                // node(around:100,52.99,6.56)["addr:street"];out body;.
                string url = @"https://lz4.overpass-api.de/api/interpreter?data=node(around:" + rad.ToString() + ","
                            + lat.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")) + ","
                            + lon.ToString(System.Globalization.CultureInfo.GetCultureInfo("en-US")) + @")[""addr:street""];out body;";

                Console.WriteLine(url);

                string XmlData = await _httpClient.GetStringAsync(url);

                XmlRootAttribute xRoot = new XmlRootAttribute();
                xRoot.ElementName = "osm";
                xRoot.IsNullable = true;
                var serializer = new XmlSerializer(typeof(Osm), xRoot);
                using System.IO.StringReader reader = new System.IO.StringReader(XmlData);
                o = serializer.Deserialize(reader) as Osm;
            }
            catch (Exception e)
            {
                // Only the message of the failure is carried into the new exception.
                throw new Exception("(OSM) Fout bij ophalen van adressen: " + e.Message);
            }

            List<AddressDetails> addresses = new List<AddressDetails>();

            foreach (Node node in o.Node)
            {
                // postadres
                var street = node.Tag.Find(x => x.K == "addr:street")?.V ?? "";
                var housenumber = node.Tag.Find(x => x.K == "addr:housenumber")?.V ?? "";
                var postcode = node.Tag.Find(x => x.K == "addr:postcode")?.V ?? "";


                // Node coordinates arrive as strings and are parsed culture-invariantly.
                double latitude = Convert.ToDouble(node.Lat, System.Globalization.CultureInfo.InvariantCulture);
                double longitude = Convert.ToDouble(node.Lon, System.Globalization.CultureInfo.InvariantCulture);
                // Nodes that lack a street, house number or postcode are skipped, and so are nodes
                // with a latitude or longitude of zero or below.
                if ( !string.IsNullOrEmpty(street) && 
                    !string.IsNullOrEmpty(housenumber) && 
                    !string.IsNullOrEmpty(postcode) &&
                    latitude > 0 && longitude > 0)
                {
                    addresses.Add(new AddressDetails()
                    {
                        housenumber = housenumber,
                        streetname = street,
                        postcode = postcode,
                        lat = latitude,
                        lon = longitude
                    });
                }

            }

            // add data to aa server
            try
            {
                // The relative path resolves against the client's base address; a non-success
                // status throws and is rewrapped below with the (AA) prefix.
                var response = await _httpClient.PostAsJsonAsync("usr/matchaddresses/", addresses);
                response.EnsureSuccessStatusCode();

                returnValue = await response.Content.ReadFromJsonAsync<List<AddressDetails>>();
            }
            catch (Exception e)
            {
                throw new Exception("(AA) Fout bij ophalen van adressen: " + e.Message);
            }

            return returnValue;
        }
    }
}
