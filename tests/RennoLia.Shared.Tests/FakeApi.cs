using System.Net;
using System.Text;

namespace RennoLia.Shared.Tests;

/// <summary>
/// Answers each request by its path (query left out) from the text given for it, 404 where none
/// is given, and records what it got.
/// </summary>
public class FakeApi : HttpMessageHandler
{
    public record Request(HttpMethod Method, Uri Uri, string? Authorization, string? Body);

    public Dictionary<string, string> Answers { get; } = new();
    public HttpStatusCode Status { get; set; } = HttpStatusCode.OK;
    public List<Request> Requests { get; } = new();

    public static (FakeApi Api, HttpClient Client) Create(params (string Path, string Text)[] answers)
    {
        var api = new FakeApi();
        foreach (var (path, text) in answers)
            api.Answers[path] = text;
        return (api, new HttpClient(api) { BaseAddress = new Uri("http://backend.test/") });
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var body = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
        Requests.Add(new Request(request.Method, request.RequestUri!, request.Headers.Authorization?.ToString(), body));
        if (!Answers.TryGetValue(request.RequestUri!.AbsolutePath, out var text))
            return new HttpResponseMessage(HttpStatusCode.NotFound);
        var mediaType = text.StartsWith('<') ? "application/xml" : "application/json";
        return new HttpResponseMessage(Status) { Content = new StringContent(text, Encoding.UTF8, mediaType) };
    }
}
