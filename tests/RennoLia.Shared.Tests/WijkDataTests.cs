using RennoLia.Shared.Services;

namespace RennoLia.Shared.Tests;

public class WijkDataTests
{
    const string Agents = """
        {"wijkAgenten":[{"naam":"Agent Noord","werkgebied":"Assen Noord, Kloosterveen"},{"naam":"Agent Zuid","werkgebied":"Assen Zuid"}]}
        """;
    const string Boas = """[{"naam":"Boa Noord","werkgebied":"noord"},{"naam":"Boa Oost","werkgebied":"Oost"}]""";

    [Fact]
    public async Task Wijk_data_is_read_from_the_back_end()
    {
        var (api, client) = FakeApi.Create(
            ("/wijk/WijkData/totals", """{"deelnemersCount":120,"wijkenCount":4}"""),
            ("/wijk/WijkData/Wijken", """[{"wijkId":1,"wijkNaam":"Assen-Noord"},{"wijkId":2,"wijkNaam":"Assen-Zuid"}]"""),
            ("/wijk/WijkData/Wijk", """{"wijkId":2,"wijkNaam":"Assen-Zuid"}"""),
            ("/wijk/WijkData/WijkMisdaadCijfers", """[{"WijkBuurtCode":"WK010600","Aantal":12}]"""));
        var service = new AADataService(client);

        Assert.Equal(120, (await service.GetAAData()).deelnemersCount);
        Assert.Equal(["Assen-Noord", "Assen-Zuid"], (await service.GetWijken()).Select(w => w.wijkNaam));
        Assert.Equal("Assen-Zuid", (await service.GetWijk(2)).wijkNaam);
        Assert.Equal(12, (await service.GetWijkMisdaadCijfers("u1")).Single().Aantal);
        Assert.Equal("?wijkId=2", api.Requests[2].Uri.Query);
        Assert.Equal("?id=u1", api.Requests[3].Uri.Query);
    }

    [Fact]
    public async Task Only_the_user_wijks_staff_is_kept_where_GetWijkData_attaches_every_agent()
    {
        var (api, client) = FakeApi.Create(
            ("/wijk/WijkData/User", """{"wijkId":1,"wijkNaam":"Assen-Noord"}"""),
            ("/wijk/WijkData/Assen-Noord", """{"wijkId":1,"wijkNaam":"Assen-Noord"}"""),
            ("/api/wijkagenten", Agents), ("/api/boa", Boas));
        var service = new AADataService(client);

        var forUser = await service.GetWijkDataForUser("u1");
        var wijk = await service.GetWijkData("Assen-Noord");

        Assert.Equal("?id=u1", api.Requests[0].Uri.Query);
        Assert.Equal(["Agent Noord"], forUser.wjkAgenten!.Select(a => a.naam));
        Assert.Equal(["Boa Noord"], forUser.wjkBoas!.Select(b => b.naam));
        Assert.Equal(["Agent Noord", "Agent Zuid"], wijk.wjkAgenten!.Select(a => a.naam));
    }
}
