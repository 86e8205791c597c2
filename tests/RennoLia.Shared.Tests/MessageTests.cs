using System.Globalization;
using System.Text.Json;
using RennoLia.Shared.Services;

namespace RennoLia.Shared.Tests;

public class MessageTests
{
    [Fact]
    public async Task Messages_are_posted_and_read_with_the_token()
    {
        var (api, client) = FakeApi.Create(
            ("/api/Message", "{}"),
            ("/api/Message/3/2/500/6.5649/52.9929", """[{"Title":"Verdachte situatie","CityId":3,"LocationLat":52.99}]"""));
        var service = new MessageService(client) { BearerToken = "tok" };

        var posted = await service.PostMessage(new Message { Title = "Verdachte situatie", CityId = 3 });
        CultureInfo.CurrentCulture = new CultureInfo("nl-NL");
        var messages = await service.GetMessages(3, 2, 500, new Location { Longitude = 6.5649, Latitude = 52.9929 });

        Assert.True(posted.IsSuccessStatusCode);
        Assert.Equal(52.99, messages.Single().LocationLat);
        Assert.All(api.Requests, r => Assert.Equal("Bearer tok", r.Authorization));
        Assert.Equal(HttpMethod.Post, api.Requests[0].Method);
        Assert.Equal("/api/Message/3/2/500/6.5649/52.9929", api.Requests[1].Uri.AbsolutePath);
        var body = JsonDocument.Parse(api.Requests[0].Body!).RootElement;
        Assert.Equal("Verdachte situatie", body.GetProperty("title").GetString());
        Assert.Equal(3, body.GetProperty("cityId").GetInt32());
    }

    [Fact]
    public void Expiry_rounds_up_to_whole_seconds_and_minutes()
    {
        IExpirable soon = new Message { ExpiresAt = DateTime.Now.AddSeconds(90.5) };
        IExpirable past = new Message { ExpiresAt = DateTime.Now.AddSeconds(-1) };

        Assert.False(soon.IsExpired);
        Assert.Equal(91, soon.ExpiresInSec);
        Assert.Equal(2, soon.ExpiresInMin);
        Assert.True(past.IsExpired);
        Assert.True(((IExpirable)new MessageList()).IsExpired);
    }
}
