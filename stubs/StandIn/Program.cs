// Stand-in server for runs of RennoLia.Shared. It is not the app's back end API, the identity
// server, Nominatim, Overpass or CBS OData, and rebuilds none of them: a GET answers with the file
// DATA/{path}.json or DATA/{path}.xml (the query plays no part, no file gives 404), a POST answers
// 200 with the body it was sent, and each request is written as one line on the console.
// Usage: --urls http://127.0.0.1:5080 [--data DIR] (default: the data/ folder beside it).
var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();
var data = app.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "data");

app.Run(async context =>
{
    var request = context.Request;
    string? body = null;
    if (HttpMethods.IsPost(request.Method))
    {
        body = await new StreamReader(request.Body).ReadToEndAsync();
        context.Response.ContentType = request.ContentType ?? "application/json";
        await context.Response.WriteAsync(body);
    }
    else
    {
        var path = Path.Combine(data, request.Path.Value!.Trim('/'));
        var file = new[] { ".json", ".xml" }.Select(extension => path + extension).FirstOrDefault(File.Exists);
        if (file == null)
            context.Response.StatusCode = StatusCodes.Status404NotFound;
        else
        {
            context.Response.ContentType = file.EndsWith(".xml") ? "application/xml" : "application/json";
            await context.Response.SendFileAsync(file);
        }
    }
    var authorization = request.Headers.Authorization.Count > 0 ? $" [{request.Headers.Authorization}]" : "";
    Console.WriteLine($"{request.Method} {request.Path}{request.QueryString}{authorization} -> {context.Response.StatusCode}{(body == null ? "" : " " + body)}");
});

app.Run();
