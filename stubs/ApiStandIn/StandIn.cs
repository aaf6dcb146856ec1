// STAND-IN: one plain replacement for the four remote servers the program talks to (Inspect,
// CallaRa, VeltaTix, platform), each under its own path prefix (/inspect, /callara, /veltatix,
// /platform). It holds no data of its own: the caller puts the reply for a method and path, or
// loads a folder of them with --data DIR (DIR/{METHOD}/{path}, e.g. DIR/GET/platform/api/Auth/Permissions);
// every request is recorded. Loopback only.
//   PUT    /_standin/{METHOD}/{path}[?status=N]  body = the reply (its Content-Type is kept)
//   GET    /_standin/requests                    the recorded requests
//   DELETE /_standin                             forget replies and requests
using System.Collections.Concurrent;
using System.Net;

namespace ApiStandIn;

public record RecordedRequest(string Method, string Path, string Query, Dictionary<string, string> Headers, string Body);

record Reply(int Status, string ContentType, byte[] Body);

public static class StandIn
{
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateSlimBuilder(args);
        builder.Logging.ClearProviders();
        var app = builder.Build();
        var urls = (builder.Configuration["urls"] ?? "http://127.0.0.1:5080").Split(';');
        if (builder.Configuration["urls"] == null) app.Urls.Add(urls[0]);
        foreach (var url in urls)
        {
            var host = new Uri(url.Replace("*", "0.0.0.0").Replace("+", "0.0.0.0")).Host;
            if (host != "localhost" && !(IPAddress.TryParse(host.Trim('[', ']'), out var ip) && IPAddress.IsLoopback(ip)))
                throw new ArgumentException($"The stand-in listens on loopback only, not {url}");
        }

        var replies = new ConcurrentDictionary<string, Reply>(StringComparer.OrdinalIgnoreCase);
        var requests = new ConcurrentQueue<RecordedRequest>();
        static string Key(string method, string path) => $"{method.ToUpperInvariant()} /{path.Trim('/')}";

        if (builder.Configuration["data"] is { } data)
            foreach (var file in Directory.EnumerateFiles(data, "*", SearchOption.AllDirectories))
            {
                var parts = Path.GetRelativePath(data, file).Replace('\\', '/').Split('/', 2);
                var path = parts[1].EndsWith(".json") ? parts[1][..^5] : parts[1];
                replies[Key(parts[0], path)] = new Reply(200, "application/json", File.ReadAllBytes(file));
            }

        app.MapPut("/_standin/{method}/{**path}", async (string method, string path, int? status, HttpRequest request) =>
        {
            using var body = new MemoryStream();
            await request.Body.CopyToAsync(body);
            replies[Key(method, path)] = new Reply(status ?? 200, request.ContentType ?? "application/json", body.ToArray());
            return Results.NoContent();
        });
        app.MapGet("/_standin/requests", () => Results.Json(requests.ToArray()));
        app.MapDelete("/_standin", () => { replies.Clear(); requests.Clear(); return Results.NoContent(); });

        app.Map("{**path}", async (HttpContext context) =>
        {
            var request = context.Request;
            string body;
            using (var reader = new StreamReader(request.Body)) body = await reader.ReadToEndAsync();
            requests.Enqueue(new RecordedRequest(request.Method, request.Path, request.QueryString.Value ?? "",
                request.Headers.ToDictionary(h => h.Key, h => h.Value.ToString()), body));

            if (!replies.TryGetValue(Key(request.Method, request.Path), out var reply))
            {
                context.Response.StatusCode = 404;
                return;
            }
            context.Response.StatusCode = reply.Status;
            context.Response.ContentType = reply.ContentType;
            await context.Response.Body.WriteAsync(reply.Body);
        });
        return app;
    }
}
