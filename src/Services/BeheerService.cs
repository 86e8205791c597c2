/*
 * Administrative calls over one HttpClient: reading schedule status with a bearer token, and
 * triggering server-side echo and system messages by GET.
 */
using System;
using System.Collections.Generic;
using System.Net.Http.Json;
using System.Threading.Tasks;
using System.Net.Http;
using IdentityModel.Client;

namespace RennoLia.Shared.Services
{
    public class BeheerService
    {
        private readonly HttpClient _httpClient;

        public BeheerService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
        public async Task<List<ScheduleMonitor>> GetScheduleStatus(string bearertoken)
        {
            // The token stays on the shared client's default headers, so the later message calls
            // carry it too.
            _httpClient.SetBearerToken(bearertoken);
            var returnvalue = await _httpClient.GetFromJsonAsync<List<ScheduleMonitor>>("api/ScheduleData");
            return returnvalue;

        }

        public async Task SendEcho()
        {
            try
            {

                // The response is not inspected; GetAsync throws only for transport failures, so
                // an error status from the server goes unnoticed.
                HttpResponseMessage response = await _httpClient.GetAsync("api/message/SendEcho?message=Echo");

            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task SendSysMessage(string message)
        {
            try
            {

                // A null message is sent as an empty value, and the text is escaped so spaces and
                // & survive.
                HttpResponseMessage response = await _httpClient.GetAsync("api/message/SendSysMessage?message="+Uri.EscapeDataString(message ?? string.Empty));

            }
            catch (Exception)
            {
                throw;
            }
        }
    
    }
}
