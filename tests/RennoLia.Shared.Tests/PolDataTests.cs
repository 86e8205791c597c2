using RennoLia.Shared.Services;

namespace RennoLia.Shared.Tests;

public class PolDataTests
{
    const string NationalNews = """
        {"nieuwsberichten":[
          {"titel":"Brand","uid":"n1","links":[{"rel":"self","href":"https://x/n1"}],"locaties":[{"latitude":52.99,"longitude":6.56}]},
          {"titel":"Brand","uid":"n2"},
          {"titel":"Inbraak","uid":"n3"}]}
        """;

    [Fact]
    public async Task Police_news_keeps_one_item_per_titel_where_NewsService_keeps_all()
    {
        var (api, client) = FakeApi.Create(("/api/nieuwsnationaal", NationalNews), ("/api/nieuwslokaal", NationalNews));
        var pol = new PolDataService(client);

        var national = await pol.GetNationalNews();
        var local = await pol.GetLocalNews();
        var all = await new NewsService(client).GetPolNationalNews();

        Assert.Equal(["n1", "n3"], national.Select(n => n.uid));
        Assert.Equal(["n1", "n3"], local.Select(n => n.uid));
        Assert.Equal(["n1", "n2", "n3"], all.Select(n => n.uid));
        Assert.Equal("https://x/n1", all[0].links.Single().href);
        Assert.Equal(52.99f, local[0].locaties.Single().latitude);
    }

    [Fact]
    public async Task Feed_items_arrive_with_their_get_only_lists_filled_and_fractional_coordinates()
    {
        var (_, client) = FakeApi.Create(("/api/vermistekinderen", """
            {"vermisten":[{"titel":"Kind","afbeeldingen":[{"url":"a.jpg"}],
              "signalementen":[{"titel":"S","persoonskenmerken":[{"label":"Lengte","waarde":"1,40 m"}]}],
              "locaties":[{"latitude":52.99,"longitude":6.56}]}]}
            """));

        var kind = (await new PolDataService(client).GetVermisteKinderen()).Single();

        Assert.Equal("a.jpg", kind.afbeeldingen.Single().url);
        Assert.Equal("1,40 m", kind.signalementen.Single().persoonskenmerken.Single().waarde);
        Assert.Equal(6.56f, kind.locaties.Single().longitude);
    }

    [Fact]
    public async Task Missing_persons_are_read_from_their_four_feeds()
    {
        var (_, client) = FakeApi.Create(
            ("/api/vermist", """{"vermisten":[{"titel":"V1"}]}"""),
            ("/api/vermistongeidentifiseerd", """{"ongeidentificeerden":[{"titel":"O1"}]}"""),
            ("/api/vermistekinderen", """{"vermisten":[{"titel":"K1"}]}"""),
            ("/api/vermistevolwassenen", """{"vermisten":[{"titel":"W1"}]}"""));
        var pol = new PolDataService(client);

        Assert.Equal("V1", (await pol.GetVermisten()).Single().titel);
        Assert.Equal("V1", (await new NewsService(client).GetPolVermisten()).Single().titel);
        Assert.Equal("O1", (await pol.GetVermistOngeidentificeerden()).Single().titel);
        Assert.Equal("K1", (await pol.GetVermisteKinderen()).Single().titel);
        Assert.Equal("W1", (await pol.GetVermisteVolwassenen()).Single().titel);
    }

    [Fact]
    public async Task Wanted_notices_are_read_from_their_four_feeds()
    {
        var (_, client) = FakeApi.Create(
            ("/api/gezocht", """{"opsporingsberichten":[{"titel":"G1"}]}"""),
            ("/api/gezochtepersonen", """{"opsporingsberichten":[{"titel":"P1"}]}"""),
            ("/api/eigenaargezocht", """{"opsporingsberichten":[{"titel":"E1","locaties":[{"latitude":52.9,"longitude":6.5}]}]}"""),
            ("/api/gezochtdossiers", """{"opsporingsberichten":[{"titel":"D1","afbeeldingen":[{"url":"d.jpg"}],"locaties":[{"latitude":52.9929,"longitude":6.5649}]}]}"""));
        var pol = new PolDataService(client);

        Assert.Equal("G1", (await pol.GetOpsporingsBerichten()).Single().titel);
        Assert.Equal("P1", (await pol.GetGezochtPersonen()).Single().titel);
        Assert.Equal(52.9f, (await pol.GetGezochtEigenaar()).Single().locaties.Single().latitude);
        var dossier = (await pol.GetGezochtDossiers()).Single();
        Assert.Equal("d.jpg", dossier.afbeeldingen.Single().url);
        Assert.Equal(6.5649f, dossier.locaties.Single().longitude);
    }

    [Fact]
    public async Task Wijk_agents_and_boas_are_read()
    {
        var (api, client) = FakeApi.Create(
            ("/api/wijkagenten", """{"wijkAgenten":[{"naam":"Agent A","locaties":[{"latitude":52.99,"longitude":6.56}]}]}"""),
            ("/api/boa", """[{"uid":"b1","naam":"Boa B"},{"uid":"b2","naam":"Boa C"}]"""),
            ("/api/boa/b2", """{"uid":"b2","naam":"Boa C"}"""));
        var boas = new WijkBoaService(client);

        Assert.Equal(52.99f, (await new PolDataService(client).GetWijkAgenten()).Single().locaties.Single().latitude);
        Assert.Equal(["Boa B", "Boa C"], (await boas.GetWijkBoas())!.Select(b => b.naam));
        Assert.Equal("Boa C", (await boas.GetWijkBoa("b2")).naam);
    }

    [Fact]
    public async Task Amber_alerts_are_read_and_a_failure_gives_null()
    {
        var (api, client) = FakeApi.Create(("/api/alertamber", """[{"AlertId":7,"Message":{"Title":"Amber Alert"}}]"""));

        Assert.Equal("Amber Alert", (await new PolDataService(client).GetAmberAlerts())!.Single().Message.Title);
        Assert.Equal(7, (await new NewsService(client).GetAmberAlerts())!.Single().AlertId);

        api.Status = System.Net.HttpStatusCode.InternalServerError;
        Assert.Null(await new PolDataService(client).GetAmberAlerts());
        Assert.Null(await new NewsService(client).GetAmberAlerts());
    }

    [Fact]
    public async Task Tweets_are_read_with_their_fields()
    {
        var (api, client) = FakeApi.Create(("/api/getaatweets", """
            [{"id":"t1","text":"Let op","authorId":"a1","createdAt":"2026-12-01T10:00:00Z",
              "publicMetrics":{"likeCount":3},"entities":{"hashtags":[{"tag":"assen"}]},"replySettings":"Followers"}]
            """));

        var tweet = (await new PolDataService(client).GetTweets("politie_assen"))!.Single();

        Assert.Equal("?account=politie_assen", api.Requests.Single().Uri.Query);
        Assert.Equal(("t1", "Let op", "a1"), (tweet.Id, tweet.Text, tweet.AuthorId));
        Assert.Equal(new DateTime(2026, 12, 1, 10, 0, 0, DateTimeKind.Utc), tweet.CreatedAt!.Value.ToUniversalTime());
        Assert.Equal(3, tweet.PublicMetrics.LikeCount);
        Assert.Equal("assen", tweet.Entities.Hashtags.Single().Tag);
        Assert.Equal(TwitterData.ReplySettings.Followers, tweet.ReplySettings);
    }

    const string Cbs = "/ODataApi/odata/47022NED/";
    const string WijkenEnBuurten = """{"value":[{"Key":"WK010600","Title":"Wijk 00 Centrum"},{"Key":"BU01060001","Title":"Centrum"}]}""";
    const string SoortMisdrijf = """{"value":[{"Key":"1.1.1","Title":"Diefstal/inbraak woning"},{"Key":"0.0.0","Title":"Totaal misdrijven"}]}""";

    [Fact]
    public async Task Monthly_crime_figures_get_both_titles_and_trimmed_counts()
    {
        var (api, client) = FakeApi.Create(
            (Cbs + "WijkenEnBuurten", WijkenEnBuurten),
            (Cbs + "SoortMisdrijf", SoortMisdrijf),
            (Cbs + "UntypedDataSet", """
                {"value":[{"ID":1,"SoortMisdrijf":"1.1.1","WijkenEnBuurten":"WK010600","Perioden":"2026MM03","GeregistreerdeMisdrijven_1":"     12"},
                          {"ID":2,"SoortMisdrijf":"0.0.0","WijkenEnBuurten":"BU01060001","Perioden":"2026MM03","GeregistreerdeMisdrijven_1":"  3"}]}
                """));

        var rows = await new PolDataService(client).MisdaadCijfersMaandelijks("GM0106", "2026", "03");

        Assert.Equal(["Diefstal/inbraak woning", "Totaal misdrijven"], rows.Select(r => r.SoortMisdrijfTitel));
        Assert.Equal(["Wijk 00 Centrum", "Centrum"], rows.Select(r => r.WijkenEnBuurtenTitel));
        Assert.Equal(["12", "3"], rows.Select(r => r.GeregistreerdeMisdrijven_1));
        Assert.All(api.Requests, r => Assert.Equal("dataderden.cbs.nl", r.Uri.Host));
        Assert.Contains("startswith(Key,'WK0106') or startswith(Key,'BU0106')", Uri.UnescapeDataString(api.Requests[0].Uri.Query));
        var filter = Uri.UnescapeDataString(api.Requests[2].Uri.Query);
        Assert.Contains("Perioden eq '2026MM03'", filter);
        Assert.Contains("startswith(WijkenEnBuurten,'WK0106') or startswith(WijkenEnBuurten,'BU0106')", filter);
    }

    [Fact]
    public async Task A_crime_row_whose_key_no_lookup_holds_throws()
    {
        var (_, client) = FakeApi.Create(
            (Cbs + "WijkenEnBuurten", WijkenEnBuurten),
            (Cbs + "SoortMisdrijf", SoortMisdrijf),
            (Cbs + "UntypedDataSet", """{"value":[{"SoortMisdrijf":"9.9.9","WijkenEnBuurten":"WK010600","GeregistreerdeMisdrijven_1":"1"}]}"""));

        await Assert.ThrowsAsync<InvalidOperationException>(() => new PolDataService(client).MisdaadCijfersMaandelijks("0106", "2026", "03"));
    }
}
