/*
 * Calls identity and user-administration endpoints through one HttpClient, setting a bearer token
 * on it where a call needs one. SetBearerToken changes the client's default Authorization header,
 * so a token set by GetUserInfo or GetFullUserInfo stays on every later request of this instance,
 * including GetUser and the count methods, which set none. GetUserInfo and GetFullUserInfo let
 * failures propagate, while GetUser, WaReAddRequest and both counters swallow them and return
 * null, false or 0.
 */
using RennoLia.Shared.ApplicationUser;
using IdentityModel.Client;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace RennoLia.Shared.Services
{
    public class AAUserService
    {
        private readonly HttpClient _httpClient;

        public AAUserService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }
        /// <summary>
        /// Returns null without any request when the token is null or empty; otherwise reads the
        /// userinfo endpoint, whose leading slash resolves it against the host root.
        /// </summary>
        public async Task<OIDUserInfo> GetUserInfo(string bearerToken, string loginname)
        {
            try
            {
                if (!String.IsNullOrEmpty(bearerToken))
                {
                    _httpClient.SetBearerToken(bearerToken);
                    var returnvalue = await _httpClient.GetFromJsonAsync<OIDUserInfo>("/connect/userinfo");
                    return returnvalue;
                }
                else
                {
                    return null;
                }
                
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        public async Task<ApplicationUser.ApplicationUser> GetFullUserInfo(string bearertoken,string uid, string email)
        {
            try
            {
                // The email is escaped, with null becoming empty, so an address containing + or &
                // stays one query value.
                string str = "/usr/getuserbyuidmail?uid=" + uid + "&email=" + Uri.EscapeDataString(email ?? string.Empty);
                _httpClient.SetBearerToken(bearertoken);
                var returnvalue = await _httpClient.GetFromJsonAsync<ApplicationUser.ApplicationUser>(str);
                return returnvalue;
            }
            catch (Exception)
            {

                throw;
            }
        }
        public async Task<ApplicationUser.ApplicationUser> GetUser(string uid)
        {
            try
            {
                string str = "/usr/getuser?uid=" + uid;
                var returnvalue = await _httpClient.GetFromJsonAsync<ApplicationUser.ApplicationUser>(str);
                return returnvalue;
            }
            catch (Exception)
            {
               // Any failure, such as an error status or bad JSON, is reported as null, the same
               // result as a JSON null body.
               return null;
            }
        }
        public async Task<bool> WaReAddRequest(string uid)
        {
            try
            {
                string str = "/usr/WaReAddRequest?uid=" + uid;
                bool returnvalue = await _httpClient.GetFromJsonAsync<bool>(str);
                return returnvalue;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public async Task<int> CountWaitingToBeAdded()
        {
            try
            {
                // Unlike the /usr paths, this path lacks a leading slash and resolves under the
                // BaseAddress path.
                string str = "mob/getapprovals";
                var returnvalue = await _httpClient.GetFromJsonAsync<List<ApplicationUser.ApplicationUser>>(str);
                // A failed request and an empty list both yield 0, so callers cannot tell them
                // apart.
                return returnvalue!= null? returnvalue.Count:0;
            }
            catch (Exception)
            {

                return 0;
            }
        }
        public async Task<int> CountAddressProblems()
        {
            try
            {
                // Counts every user this endpoint returns; no filtering happens here.
                string str = "usr/getusers";
                var returnvalue = await _httpClient.GetFromJsonAsync<List<ApplicationUser.ApplicationUser>>(str);
                return returnvalue != null ? returnvalue.Count : 0;
            }
            catch (Exception)
            {

                return 0;
            }
        }
        /// <summary>
        /// Keeps only the sub and role claims; other claims in the reply are ignored when
        /// deserializing.
        /// </summary>
        public class OIDUserInfo
        {
            public string sub { get; set; }
            public string role { get; set; }
        }
        

    }
}
