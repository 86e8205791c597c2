/*
 * Fetches news articles as JSON over the injected HttpClient, either the full list from
 * api/Article or one article by appending its numeric id, so id 7 gives api/Article/7; errors
 * propagate to the caller.
 */
using RennoLia.Shared.Articles;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace RennoLia.Shared.Services
{
    public class ArticleService
    {
        private readonly HttpClient _httpClient;

        public ArticleService(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        public async Task<List<Articles.Articles>> GetNewsArticles()
        {
            var returnvalue = await _httpClient.GetFromJsonAsync<List<Articles.Articles>>("api/Article");
            return returnvalue;
        }
        public async Task<Articles.Articles> GetNewsArticle(int artID)
        {
            string str = "api/Article/"+artID;
            var returnvalue = await _httpClient.GetFromJsonAsync<Articles.Articles>(str);
            return returnvalue;
        }
    }
}
