using RennoLia.Shared.Services;

namespace RennoLia.Shared.Tests;

public class ArticleTests
{
    [Fact]
    public async Task Articles_are_read_as_list_and_by_id()
    {
        var (_, client) = FakeApi.Create(
            ("/api/Article", """[{"Id":1,"Title":"Buurtfeest"},{"Id":2,"Title":"Wijkschouw"}]"""),
            ("/api/Article/2", """{"Id":2,"Title":"Wijkschouw"}"""));

        Assert.Equal(["Buurtfeest", "Wijkschouw"], (await new ArticleService(client).GetNewsArticles()).Select(a => a.Title));
        Assert.Equal("Wijkschouw", (await new ArticleService(client).GetNewsArticle(2)).Title);
        Assert.Equal(2, (await new NewsService(client).GetNewsArticles()).Count);
    }

    [Fact]
    public async Task Newsletters_are_read_as_list_and_by_id()
    {
        var (_, client) = FakeApi.Create(
            ("/api/Nieuwsbrief", """[{"Id":1,"NewsSubject":"Maart"},{"Id":2,"NewsSubject":"April","TargetType":2}]"""),
            ("/api/Nieuwsbrief/2", """{"Id":2,"NewsSubject":"April","TargetType":2}"""));
        var service = new NieuwsbriefService(client);

        Assert.Equal(["Maart", "April"], (await service.GetNieuwsbrieven())!.Select(n => n.NewsSubject));
        Assert.Equal(Nieuwsbrief.TargetTypes.Locatie, (await service.GetNieuwsbrief(2)).TargetType);
    }
}
