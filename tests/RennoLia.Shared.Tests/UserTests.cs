using System.Net;
using RennoLia.Shared.Services;

namespace RennoLia.Shared.Tests;

public class UserTests
{
    [Fact]
    public async Task User_info_is_read_with_the_bearer_token()
    {
        var (api, client) = FakeApi.Create(
            ("/connect/userinfo", """{"sub":"u1","role":"coordinator"}"""),
            ("/usr/getuser", """{"Id":"u1","FirstName":"Anna"}"""),
            ("/usr/WaReAddRequest", "true"),
            ("/mob/getapprovals", """[{"Id":"u2"},{"Id":"u3"}]"""),
            ("/usr/getusers", """[{"Id":"u4"}]"""));
        var service = new AAUserService(client);

        Assert.Equal("u1", (await service.GetUserInfo("tok", "anna"))!.sub);
        Assert.Equal("Anna", (await service.GetUser("u1"))!.FirstName);
        Assert.True(await service.WaReAddRequest("u1"));
        Assert.Equal(2, await service.CountWaitingToBeAdded());
        Assert.Equal(1, await service.CountAddressProblems());
        Assert.All(api.Requests, r => Assert.Equal("Bearer tok", r.Authorization));
    }

    [Fact]
    public async Task No_token_gives_null_without_a_request()
    {
        var (api, client) = FakeApi.Create(("/connect/userinfo", """{"sub":"u1"}"""));

        Assert.Null(await new AAUserService(client).GetUserInfo("", "anna"));
        Assert.Empty(api.Requests);
    }

    [Fact]
    public async Task Failures_give_null_false_and_zero_counts()
    {
        var (api, client) = FakeApi.Create(("/usr/getuser", "{}"), ("/usr/WaReAddRequest", "true"), ("/mob/getapprovals", "[{}]"), ("/usr/getusers", "[{}]"));
        api.Status = HttpStatusCode.InternalServerError;
        var service = new AAUserService(client);

        Assert.Null(await service.GetUser("u1"));
        Assert.False(await service.WaReAddRequest("u1"));
        Assert.Equal(0, await service.CountWaitingToBeAdded());
        Assert.Equal(0, await service.CountAddressProblems());
    }

    [Fact]
    public async Task Full_user_info_escapes_the_email()
    {
        var (api, client) = FakeApi.Create(("/usr/getuserbyuidmail", """{"Id":"u1","City":"Assen"}"""));

        var user = await new AAUserService(client).GetFullUserInfo("tok", "u1", "a+b&c@x.nl");

        Assert.Equal("Assen", user.City);
        Assert.Equal("?uid=u1&email=a%2Bb%26c%40x.nl", api.Requests.Single().Uri.Query);
        Assert.Equal("Bearer tok", api.Requests.Single().Authorization);
    }
}
