/*
 * Client-side wrapper that fetches neighbourhood data over a shared HttpClient and, for a user,
 * attaches the wijkagenten and BOAs whose werkgebied matches the user's wijk name. Each method
 * issues GET requests and lets GetFromJsonAsync deserialize the reply, so a non-success status
 * throws HttpRequestException up to the caller. Paths without a leading slash resolve against the
 * full BaseAddress of the injected client.
 */
using RennoLia.Shared;
using RennoLia.Shared.WijkAgentData;
using RennoLia.Shared.WijkBoaData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;



namespace RennoLia.Shared.Services
{
    public class AADataService
    {
        private readonly HttpClient _httpClient;
     
        public AADataService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
  
        public async Task<AAData> GetAAData()
        {
            var returnvalue = await _httpClient.GetFromJsonAsync<AAData>("wijk/WijkData/totals");
            return returnvalue;
        }
        public async Task<WijkData> GetWijkData(string wijknaam)
        {
            // The agents feed is read with PolDataService.FeedReadOptions, while the wijk
            // endpoints use the default web options of GetFromJsonAsync; here the whole agent list
            // is attached without filtering.
            WijkAgentObject wobj = await _httpClient.GetFromJsonAsync<WijkAgentObject>("api/wijkagenten", PolDataService.FeedReadOptions);
            var returnvalue = await _httpClient.GetFromJsonAsync<WijkData>("wijk/WijkData/" + wijknaam);
            returnvalue.wjkAgenten = wobj.wijkAgenten;
            
            return returnvalue;
        }
        //get Wijkdata on userid
        public async Task<WijkData> GetWijkDataForUser( string id)
        {
            WijkData wd = await _httpClient.GetFromJsonAsync<WijkData>("wijk/WijkData/User?id="+id);
            
            WijkAgentObject wobj = await _httpClient.GetFromJsonAsync<WijkAgentObject>("api/wijkagenten", PolDataService.FeedReadOptions);
            // Matching is a case-insensitive substring test after stripping "assen-" from the wijk
            // name: "Assen-Noord" becomes "noord", which matches a werkgebied such as "Noord" or
            // "Assen Noord".
            List<Wijkagentenn> wja = wobj.wijkAgenten.Where(w=>w.werkgebied.ToLower().Contains(wd.wijkNaam.ToLower().Replace("assen-",""))).ToList();
            wd.wjkAgenten = wja;
            // BOAs are filtered by the same substring rule, but this list is read with default
            // options, unlike the agents feed.
            List<WijkBoa> wboa = await _httpClient.GetFromJsonAsync<List<WijkBoa>>("api/boa");
            List<WijkBoa> lw = wboa.Where(w => w.werkgebied.ToLower().Contains(wd.wijkNaam.ToLower().Replace("assen-", ""))).ToList();
            wd.wjkBoas = lw;


            return wd;
        }
        public async Task<Wijken> GetWijk(int wijkId)
        {
            var returnvalue = await _httpClient.GetFromJsonAsync<Wijken>("wijk/WijkData/Wijk?wijkId="+ wijkId);
            return returnvalue;
        }
        public async Task<List<Wijken>> GetWijken()
        {
            var returnvalue = await _httpClient.GetFromJsonAsync<List<Wijken>>("wijk/WijkData/Wijken");
            return returnvalue;
        }
        public async Task<List<WijkCijfers>> GetWijkMisdaadCijfers(string uid)
        {
            // Failures are rethrown unchanged, so callers see the HttpRequestException or JSON
            // exception directly.
            try
            {
                var returnvalue = await _httpClient.GetFromJsonAsync<List<WijkCijfers>>("wijk/WijkData/WijkMisdaadCijfers?id="+uid);
                return returnvalue;
            }
            catch (Exception)
            {
                throw;
            }
        }



    }
}
