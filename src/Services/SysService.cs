/*
 * Sends system messages to the application API, which the constructor points at the app's base
 * URI.
 */
using RennoLia.Shared.Articles;
using IdentityModel.Client;
using Microsoft.AspNetCore.Components;
using System.Net.Http.Json;

namespace RennoLia.Shared.Services
{
    public class SysService
    {
        private HttpClient _httpClient;
        NavigationManager _navigationManager;

        public SysService(HttpClient httpClient, NavigationManager navigationManager)
        {
            _httpClient = httpClient;
            _navigationManager = navigationManager;

            // Rewrites the injected client's BaseAddress, which HttpClient only allows before its
            // first request.
            _httpClient.BaseAddress = new Uri(_navigationManager.BaseUri);
        }



        public async Task SendSysMessage(string message)
        {
            try
            {
                // The message is escaped and a null message sends an empty one; exceptions are
                // swallowed and the response status is not checked.
                await _httpClient.GetAsync("api/sysm/SendSysMessage?msg=" + Uri.EscapeDataString(message ?? string.Empty));

            }
            catch (Exception ex)
            {

            }

        }
    }
}
