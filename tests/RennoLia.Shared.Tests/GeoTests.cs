using System.Globalization;
using System.Net;
using RennoLia.Shared.Services;

namespace RennoLia.Shared.Tests;

public class GeoTests
{
    const string Nominatim = """
        {"type":"FeatureCollection","features":[
          {"type":"Feature","properties":{"display_name":"Kerkstraat, Assen"},"geometry":{"type":"Point","coordinates":[6.5649,52.9929]}},
          {"type":"Feature","properties":{"display_name":"Kerkstraat, Assen"},"geometry":{"type":"Point","coordinates":[6.5651,52.9931]}},
          {"type":"Feature","properties":{"display_name":"Kerkpad, Assen"},"geometry":{"type":"Point","coordinates":[6.57,52.99]}}]}
        """;

    [Fact]
    public async Task Street_suggestions_keep_one_feature_per_display_name()
    {
        var (api, client) = FakeApi.Create(("/search", Nominatim));

        var features = await new GeoService(client).GetFeatures("Kerk");

        Assert.Equal(["Kerkstraat, Assen", "Kerkpad, Assen"], features.Select(f => f.Properties.DisplayName));
        Assert.Equal([6.5649, 52.9929], features[0].Geometry.Coordinates);
        Assert.Equal("https://nominatim.openstreetmap.org/search?street=Kerk&city=Assen&countrycode=nl&format=geojson", api.Requests.Single().Uri.ToString());
    }

    [Fact]
    public async Task Street_suggestions_give_null_for_short_input_and_bad_answers()
    {
        var (api, client) = FakeApi.Create(("/search", "<html>busy</html>"));
        var service = new GeoService(client);

        Assert.Null(await service.GetFeatures("Ker"));
        Assert.Empty(api.Requests);
        Assert.Null(await service.GetFeatures("Kerkstraat"));
    }

    const string Overpass = """
        <osm version="0.6"><note>data</note><meta osm_base="2026-12-01T00:00:00Z"/>
          <node id="1" lat="52.9929" lon="6.5649"><tag k="addr:street" v="Kerkstraat"/><tag k="addr:housenumber" v="1"/><tag k="addr:postcode" v="9401AA"/></node>
          <node id="2" lat="52.9930" lon="6.5650"><tag k="addr:street" v="Kerkstraat"/><tag k="addr:housenumber" v="2"/></node>
          <node id="3" lat="52.9931" lon="6.5651"><tag k="addr:street" v="Kerkstraat"/><tag k="addr:postcode" v="9401AA"/></node>
          <node id="4" lat="0" lon="6.5652"><tag k="addr:street" v="Kerkstraat"/><tag k="addr:housenumber" v="4"/><tag k="addr:postcode" v="9401AA"/></node>
          <node id="5" lat="52.9933" lon="6.5653"><tag k="addr:housenumber" v="5"/><tag k="addr:postcode" v="9401AA"/></node>
        </osm>
        """;

    [Fact]
    public async Task Complete_addresses_are_posted_and_the_matchers_answer_returned()
    {
        var (api, client) = FakeApi.Create(("/api/interpreter", Overpass),
            ("/usr/matchaddresses/", """[{"uid":"u1","streetname":"Kerkstraat","housenumber":"1","postcode":"9401AA","lat":52.9929,"lon":6.5649}]"""));
        CultureInfo.CurrentCulture = new CultureInfo("nl-NL");

        var result = await new GeoService(client).GetAddressesForRadius(52.9929, 6.5649, 150);

        Assert.Equal("u1", result.Single().uid);
        Assert.Equal("lz4.overpass-api.de", api.Requests[0].Uri.Host);
        Assert.Contains("node(around:150,52.9929,6.5649)", Uri.UnescapeDataString(api.Requests[0].Uri.Query));
        Assert.Equal(HttpMethod.Post, api.Requests[1].Method);
        Assert.Equal("http://backend.test/usr/matchaddresses/", api.Requests[1].Uri.ToString());
        Assert.Equal("""[{"uid":null,"streetname":"Kerkstraat","postcode":"9401AA","housenumber":"1","lat":52.9929,"lon":6.5649}]""", api.Requests[1].Body);
    }

    [Fact]
    public async Task A_failing_overpass_or_matcher_is_named_in_the_error()
    {
        var (api, client) = FakeApi.Create(("/usr/matchaddresses/", "[]"));
        var service = new GeoService(client);

        var osm = await Assert.ThrowsAsync<Exception>(() => service.GetAddressesForRadius(52.99, 6.56, 100));
        api.Answers["/api/interpreter"] = Overpass;
        api.Answers.Remove("/usr/matchaddresses/");
        var aa = await Assert.ThrowsAsync<Exception>(() => service.GetAddressesForRadius(52.99, 6.56, 100));

        Assert.StartsWith("(OSM)", osm.Message);
        Assert.StartsWith("(AA)", aa.Message);
    }
}
