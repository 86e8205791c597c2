using Microsoft.AspNetCore.Components;
using RennoLia.Shared.Services;

namespace RennoLia.Shared.Tests;

public class BeheerTests
{
    class Navigation : NavigationManager
    {
        public Navigation(string baseUri) => Initialize(baseUri, baseUri);
    }

    [Fact]
    public async Task Schedule_status_and_messages_go_to_the_back_end()
    {
        var (api, client) = FakeApi.Create(
            ("/api/ScheduleData", """[{"Id":1,"Name":"PolData","Result":"OK"}]"""),
            ("/api/message/SendEcho", ""), ("/api/message/SendSysMessage", ""));
        var service = new BeheerService(client);

        Assert.Equal("OK", (await service.GetScheduleStatus("tok")).Single().Result);
        await service.SendEcho();
        await service.SendSysMessage("Onderhoud om 22:00 & later");

        Assert.Equal("Bearer tok", api.Requests[0].Authorization);
        Assert.Equal("?message=Echo", api.Requests[1].Uri.Query);
        Assert.Equal("?message=Onderhoud%20om%2022%3A00%20%26%20later", api.Requests[2].Uri.Query);
    }

    [Fact]
    public async Task SysService_sends_to_the_apps_base_uri_and_swallows_failures()
    {
        var api = new FakeApi();
        var service = new SysService(new HttpClient(api), new Navigation("http://app.test/client/"));

        await service.SendSysMessage("Onderhoud & storing");
        await new SysService(new HttpClient(new ThrowingHandler()), new Navigation("http://app.test/")).SendSysMessage("x");

        Assert.Equal("http://app.test/client/api/sysm/SendSysMessage?msg=Onderhoud%20%26%20storing", api.Requests.Single().Uri.AbsoluteUri);
    }

    class ThrowingHandler : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            => throw new HttpRequestException("down");
    }
}
