/*
 * Reads newsletters from the application API, either the full list or a single one by integer ID
 * appended to the path, so ID 7 gives api/Nieuwsbrief/7.
 */
using System.Net.Http.Json;

namespace RennoLia.Shared.Services
{
    public class NieuwsbriefService
    {
        private readonly HttpClient _httpClient;

        public NieuwsbriefService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public async Task<List<Nieuwsbrief>?> GetNieuwsbrieven()
        {
            return await _httpClient.GetFromJsonAsync<List<Nieuwsbrief>>("api/Nieuwsbrief");
        }

        public async Task<Nieuwsbrief> GetNieuwsbrief(int ID)
        {
            return await _httpClient.GetFromJsonAsync<Nieuwsbrief>("api/Nieuwsbrief/" + ID.ToString());
        }
    }
}
