/*
 * Fetches articles, national news, missing persons and Amber alerts from the application API
 * through one HttpClient.
 */
using RennoLia.Shared.Articles;
using RennoLia.Shared.NieuwsNationaal;
using RennoLia.Shared.Vermist;
using RennoLia.Shared.VermistAmber;
using System.Net.Http.Json;

namespace RennoLia.Shared.Services
{
    public class NewsService
    {
        private readonly HttpClient _httpClient;

        public NewsService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public async Task<List<RennoLia.Shared.Articles.Articles>> GetNewsArticles()
        {
            // The relative api/Article path is resolved against the client's base address.
            return await _httpClient.GetFromJsonAsync<List<RennoLia.Shared.Articles.Articles>>("api/Article");
        }


        public async Task<List<Nieuwsberichten>> GetPolNationalNews()
        {
            // Reuses PolDataService.FeedReadOptions so the get-only lists are filled; unlike
            // PolDataService.GetNationalNews, it keeps duplicate titles.
            var response = await _httpClient.GetFromJsonAsync<NieuwsNationaalObject>("api/nieuwsnationaal", PolDataService.FeedReadOptions);

            List<Nieuwsberichten> l = response.nieuwsberichten;
            return l;
        }
        public async Task<List<Vermisten>> GetPolVermisten()
        {
            // Called without options, so the default web JSON settings apply without Populate
            // handling.
            var response = await _httpClient.GetFromJsonAsync<RennoLia.Shared.Vermist.Vermist>("api/vermist");

            List<Vermisten> v = response.vermisten;
            return v;
        }


        public async Task<List<AmberAlerts>?> GetAmberAlerts()
        {
            try
            {
                // Any failure, whether network or JSON, is swallowed and reported as null, which
                // callers must handle.
                return await _httpClient.GetFromJsonAsync<List<AmberAlerts>>("api/alertamber");
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
