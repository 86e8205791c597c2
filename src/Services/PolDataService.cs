/*
 * Reads police and CBS open-data feeds into typed lists. Most methods issue one relative GET to
 * the application API and return one list member of the wrapper object. Some pass FeedReadOptions
 * so get-only lists are filled, and the two news methods also drop repeated titles.
 * MisdaadCijfersMaandelijks instead queries the CBS OData service three times and joins crime rows
 * with district and crime-type lookups to fill in their titles. GetTweets parses with
 * Newtonsoft.Json rather than System.Text.Json.
 */
using RennoLia.Shared.CBS;
using RennoLia.Shared.CBS.MisdaadCijfersMaandelijks;
using RennoLia.Shared.CBS.SoortMisdrijf;
using RennoLia.Shared.CBS.WijkenEnBuurten;
using RennoLia.Shared.Eigenaargezocht;
using RennoLia.Shared.Gezocht;
using RennoLia.Shared.Gezochtpersonen;
using RennoLia.Shared.TwitterData;
using RennoLia.Shared.VermistAmber;
using RennoLia.Shared.WijkAgentData;
using RennoLia.Shared.WijkBoaData;
using Newtonsoft.Json;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RennoLia.Shared.Services
{
    public class PolDataService
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Web defaults that fill the feed types' get-only lists in place instead of skipping them.
        /// </summary>
        internal static readonly JsonSerializerOptions FeedReadOptions = new(JsonSerializerDefaults.Web) { PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate };

        public PolDataService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public async Task<List<RennoLia.Shared.NieuwsNationaal.Nieuwsberichten>> GetNationalNews()
        {
            var response = await _httpClient.GetFromJsonAsync<RennoLia.Shared.NieuwsNationaal.NieuwsNationaalObject>("api/nieuwsnationaal", FeedReadOptions);

            // DistinctBy keeps the first item for each titel, so later items with the same title
            // are dropped; a response without nieuwsberichten makes this throw.
            List<RennoLia.Shared.NieuwsNationaal.Nieuwsberichten> l = response.nieuwsberichten.DistinctBy(n => n.titel).ToList();

            return l;
        }
        public async Task<List<RennoLia.Shared.Nieuws.Nieuwsberichten>> GetLocalNews()
        {
            var response = await _httpClient.GetFromJsonAsync<Shared.Nieuws.NieuwsObject>("api/nieuwslokaal", FeedReadOptions);

            // Applies the same first-per-title rule as the national feed, here to the local feed
            // types.
            List<RennoLia.Shared.Nieuws.Nieuwsberichten> l = response.nieuwsberichten.DistinctBy(n => n.titel).ToList();

            return l;
        }
        public async Task<List<RennoLia.Shared.Vermist.Vermisten>> GetVermisten()
        {
            // No options are passed, so the default web settings apply without Populate handling.
            var response = await _httpClient.GetFromJsonAsync<RennoLia.Shared.Vermist.Vermist>("api/vermist");

            List<RennoLia.Shared.Vermist.Vermisten> v = response.vermisten;
            return v;
        }


        public async Task<List<RennoLia.Shared.VermistOngeidentificeerd.Ongeidentificeerden>> GetVermistOngeidentificeerden()
        {
            var response = await _httpClient.GetFromJsonAsync<RennoLia.Shared.VermistOngeidentificeerd.VermistOngeidentificeerd>("api/vermistongeidentifiseerd", FeedReadOptions);

            List<RennoLia.Shared.VermistOngeidentificeerd.Ongeidentificeerden> v = response.ongeidentificeerden;
            return v;
        }
        public async Task<List<RennoLia.Shared.VermisteKinderen.Vermisten>> GetVermisteKinderen()
        {
            var response = await _httpClient.GetFromJsonAsync<RennoLia.Shared.VermisteKinderen.VermisteKind>("api/vermistekinderen", FeedReadOptions);

            List<RennoLia.Shared.VermisteKinderen.Vermisten> v = response.vermisten;
            return v;
        }
        public async Task<List<RennoLia.Shared.VermisteVolwassenen.Vermist>> GetVermisteVolwassenen()
        {
            var response = await _httpClient.GetFromJsonAsync<RennoLia.Shared.VermisteVolwassenen.VermisteVolwassene>("api/vermistevolwassenen", FeedReadOptions);

            List<RennoLia.Shared.VermisteVolwassenen.Vermist> v = response.vermisten;
            return v;
        }
        public async Task<List<Wijkagentenn>> GetWijkAgenten()
        {
            var response = await _httpClient.GetFromJsonAsync<WijkAgentObject>("api/wijkagenten", FeedReadOptions);

            List<Wijkagentenn> l = response.wijkAgenten;
            return l;
        }

        public async Task<List<Shared.Gezocht.Opsporingsberichten>> GetOpsporingsBerichten()
        {
            var response = await _httpClient.GetFromJsonAsync<GezochtObject>("api/gezocht");
            List<Shared.Gezocht.Opsporingsberichten> l = response.opsporingsberichten;
            return l;
        }
        public async Task<List<Shared.Gezochtpersonen.Opsporingsberichten>> GetGezochtPersonen()
        {
            var response = await _httpClient.GetFromJsonAsync<GezochtpersonenObject>("api/gezochtepersonen");
            List<Shared.Gezochtpersonen.Opsporingsberichten> l = response.opsporingsberichten;
            return l;
        }
        public async Task<List<Shared.Eigenaargezocht.Opsporingsberichten>> GetGezochtEigenaar()
        {
            var response = await _httpClient.GetFromJsonAsync<EigenaargezochtObject>("api/eigenaargezocht", FeedReadOptions);
            List<Shared.Eigenaargezocht.Opsporingsberichten> l = response.opsporingsberichten;
            return l;
        }
        public async Task<List<Shared.GezochtDossiers.Opsporingsberichten>> GetGezochtDossiers()
        {
            var response = await _httpClient.GetFromJsonAsync<Shared.GezochtDossiers.GezochtDossiersObject>("api/gezochtdossiers", FeedReadOptions);
            List<Shared.GezochtDossiers.Opsporingsberichten> l = response.opsporingsberichten;
            return l;
        }



        /// <summary>
        /// All three parameters are strings placed into the OData filters unchanged, apart from
        /// stripping the GM prefix.
        /// </summary>
        public async Task<Shared.CBS.MisdaadCijfersMaandelijks.Value[]> MisdaadCijfersMaandelijks(string mun, string yyyy, string mm)
        {
            // A leading GM is removed so the code can be prefixed with WK and BU: GM1234 becomes
            // 1234, which matches keys starting with WK1234 or BU1234.
            if (mun.StartsWith("GM"))
                mun = mun.Substring(2);
            // The period filter is the year, then the literal MM, then the month as passed, with
            // no padding added to the month string.
            string dUrl = string.Format(
          $"https://dataderden.cbs.nl/ODataApi/odata/47022NED/" +
          $"UntypedDataSet?$filter=" +
          $"Perioden eq '{yyyy}MM{mm}' and " +
          $"(startswith(WijkenEnBuurten,'WK{mun}') or startswith(WijkenEnBuurten,'BU{mun}'))"
          );
            Console.WriteLine(dUrl);

            // District and neighbourhood titles are fetched with the same WK/BU prefix filter as
            // the data query.
            Shared.CBS.WijkenEnBuurten.RootObject wijkenBuurtenRoot =
                          await _httpClient.GetFromJsonAsync<Shared.CBS.WijkenEnBuurten.RootObject>("https://dataderden.cbs.nl/ODataApi/odata/47022NED/WijkenEnBuurten?" +
                                                               $"$filter=" +
                                                               $"startswith(Key,'WK{mun}') or startswith(Key,'BU{mun}')");

            var arrWijkenBuurten = wijkenBuurtenRoot.value;
            // The full crime-type list is fetched unfiltered and serves as a title lookup.
            Shared.CBS.SoortMisdrijf.Rootobject soortMisdrijfRoot =
                   await _httpClient.GetFromJsonAsync<Shared.CBS.SoortMisdrijf.Rootobject>("https://dataderden.cbs.nl/ODataApi/odata/47022NED/SoortMisdrijf");

            var arrSoortMisdrijf = soortMisdrijfRoot.value;


            Shared.CBS.MisdaadCijfersMaandelijks.Rootobject misdaadCijfersRoot =
                    await _httpClient.GetFromJsonAsync<Shared.CBS.MisdaadCijfersMaandelijks.Rootobject>(dUrl);

            var mcm = misdaadCijfersRoot.value;

            // Rows are modified in place and the same array is returned; the loop needs both
            // lookups loaded first, which the sequential awaits above ensure.
            foreach (var mc in mcm)
            {
                // First throws if a row's key is missing from either lookup, which aborts the
                // whole call.
                var sm = arrSoortMisdrijf.Where(o => o.Key == mc.SoortMisdrijf).First();
                var wenb = arrWijkenBuurten.Where(o => o.Key == mc.WijkenEnBuurten).First();

                mc.SoortMisdrijfTitel = sm.Title;
                mc.WijkenEnBuurtenTitel = wenb.Title;
                // Leading and trailing whitespace is trimmed from the count text.
                mc.GeregistreerdeMisdrijven_1 = mc.GeregistreerdeMisdrijven_1.Trim();
            }

            return mcm;
        }


        public async Task<List<AmberAlerts>?> GetAmberAlerts()
        {
            // Uses the same swallow-to-null handling as NewsService.GetAmberAlerts.
            try
            {
                return await _httpClient.GetFromJsonAsync<List<AmberAlerts>>("api/alertamber");
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<Tweet>?> GetTweets(string account)
        {
            // GetStringAsync throws on a non-success status, so failures surface as exceptions
            // rather than null.
            string response = await _httpClient.GetStringAsync("api/getaatweets?account=" + account);
            if (response == null)
                return null;
            // Parses with Newtonsoft.Json, unlike the other methods, and yields null for a JSON
            // null body.
            return JsonConvert.DeserializeObject<List<Tweet>>(response);
        }
    }
}
