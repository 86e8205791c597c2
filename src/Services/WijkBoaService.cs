/*
 * Reads BOA records from the application API, either all of them from api/boa or one with its uid
 * appended as a path segment.
 */
using RennoLia.Shared.WijkBoaData;
using System.Net.Http.Json;

namespace RennoLia.Shared.Services
{
    public class WijkBoaService
    {
        private readonly HttpClient _httpClient;

        public WijkBoaService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public async Task<List<WijkBoa>?> GetWijkBoas()
        {
            return await _httpClient.GetFromJsonAsync<List<WijkBoa>>("api/boa");
        }



        public async Task<WijkBoa> GetWijkBoa(String uid)
        {
            return await _httpClient.GetFromJsonAsync<WijkBoa>("api/boa/" + uid);
        }

    }
}
