// Stand-in for the WeChat Work (企业微信) API server: a small working replacement that issues expiring
// random tokens for the credentials in appsettings.json and serves the app and WeDrive endpoints from memory.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace WechatWorkServer;

public static class StubServer
{
    public static WebApplication Build(string[] args)
    {
        var app = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory }).Build();
        var stub = app.Configuration.GetSection("Stub");
        // ExpiresIn defaults to 7200 seconds, the lifetime the real service reports, but the Stub
        // settings may change it.
        var expiresIn = stub.GetValue("ExpiresIn", 7200);
        var tokens = new ConcurrentDictionary<string, DateTime>();
        var suiteTokens = new ConcurrentDictionary<string, DateTime>();
        var drive = new Drive();

        JsonObject Issue(ConcurrentDictionary<string, DateTime> issued, string name)
        {
            // Each request makes a new random token and earlier ones stay valid until they expire,
            // whereas the real service returns the same token to repeated requests within its
            // validity.
            var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
            issued[token] = DateTime.UtcNow.AddSeconds(expiresIn);
            return Drive.Ok(new() { [name] = token, ["expires_in"] = expiresIn });
        }
        JsonObject? Refuse(ConcurrentDictionary<string, DateTime> issued, string? token) =>
            token == null || !issued.TryGetValue(token, out var expiry) ? Drive.Error(40014, "invalid access_token")
            : expiry < DateTime.UtcNow ? Drive.Error(42001, "access_token expired") : null;
        bool Matches(JsonObject body, params (string Field, string Setting)[] pairs) => pairs.All(p => (string?)body[p.Field] == stub[p.Setting]);
        JsonObject Credential() => Drive.Error(40001, "invalid credential");

        app.MapGet("/cgi-bin/gettoken", (string? corpid, string? corpsecret) =>
            corpid == stub["CorpId"] && corpsecret == stub["CorpSecret"] ? Issue(tokens, "access_token") : Credential());
        app.MapPost("/cgi-bin/service/get_suite_token", async (HttpRequest request) =>
            Matches(await Body(request), ("suite_id", "SuiteId"), ("suite_secret", "SuiteSecret"), ("suite_ticket", "SuiteTicket")) ? Issue(suiteTokens, "suite_access_token") : Credential());
        app.MapPost("/cgi-bin/service/get_corp_token", async (HttpRequest request, string? suite_access_token) =>
            Refuse(suiteTokens, suite_access_token) ?? (Matches(await Body(request), ("auth_corpid", "CorpId"), ("permanent_code", "PermanentCode")) ? Issue(tokens, "access_token") : Credential()));
        app.MapPost("/cgi-bin/agent/get_permissions", (string? access_token) => Refuse(tokens, access_token)
            ?? Drive.Ok(new() { ["app_permissions"] = new JsonArray(stub.GetSection("Permissions").Get<string[]>()!.Select(p => (JsonNode)p!).ToArray()) }));
        app.MapPost("/cgi-bin/agent/get_admin_list", (string? access_token) => Refuse(tokens, access_token)
            ?? Drive.Ok(new() { ["admin"] = new JsonArray(stub.GetSection("Admins").GetChildren()
                .Select(a => (JsonNode)new JsonObject { ["userid"] = a["userid"], ["auth_type"] = int.Parse(a["auth_type"]!) }).ToArray()) }));
        app.MapPost("/cgi-bin/wedrive/{name}", async (string name, HttpRequest request, string? access_token) =>
            Refuse(tokens, access_token) ?? drive.Handle(name, await Body(request), $"{request.Scheme}://{request.Host}"));
        app.MapGet("/wedrive/download", (HttpRequest request, string fileid) =>
            drive.Download(fileid, request.Cookies[Drive.CookieName]) is { } bytes ? Results.Bytes(bytes, "application/octet-stream")
            : Results.Json(Drive.Error(40014, "invalid download cookie"), statusCode: 403));
        return app;
    }

    private static async Task<JsonObject> Body(HttpRequest request) =>
        await JsonNode.ParseAsync(request.Body) as JsonObject ?? new JsonObject();
}
