/*
 * Sends and fetches messages on the application API. It attaches BearerToken to the shared
 * HttpClient before each call, so the token must be set beforehand.
 */
using RennoLia.Shared.Vermist;
using IdentityModel.Client;
using System.Globalization;
using System.Net.Http.Json;
using System.Security.Claims;

namespace RennoLia.Shared.Services
{
    public class MessageService
    {
        private readonly HttpClient _httpClient;

        public string? BearerToken { get; set; }


        public MessageService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public async Task<HttpResponseMessage> PostMessage(Message msg)
        {
            _httpClient.SetBearerToken(BearerToken);
            return await _httpClient.PostAsJsonAsync<Message>("api/Message", msg);
        }


        public async Task<List<Message>> GetMessages(int cityId, int typeId, int maxDistance, Location loc)
        {
            _httpClient.SetBearerToken(BearerToken);
            // The path segments are cityId, typeId, maxDistance, longitude and then latitude, with
            // dot decimals; for 1, 2, 500 at longitude 6.5 and latitude 52.9 this gives
            // api/Message/1/2/500/6.5/52.9.
            string accountProps = cityId.ToString() + "/" + typeId.ToString() + "/" + maxDistance.ToString() + "/" + loc.Longitude.ToString(CultureInfo.GetCultureInfo("en-US")) + "/" + loc.Latitude.ToString(CultureInfo.GetCultureInfo("en-US"));
            return await _httpClient.GetFromJsonAsync<List<Message>>("api/Message/" + accountProps);
        }
    }
}
