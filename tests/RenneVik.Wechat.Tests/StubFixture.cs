/*
 * One server instance serves the whole stub collection: it is built when the fixture is created,
 * started by InitializeAsync and disposed after the collection's tests. Services builds a separate
 * container on each call, so token caches are never shared between calls, and its options are read
 * lazily, after the server has bound its address.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using RenneVik.Wechat.Configuration;
using WechatWorkServer;

namespace RenneVik.Wechat.Tests;

/// <summary>
/// Starts the stub server on a free port and builds the library's classes against it as a host registers them.
/// </summary>
public sealed class StubFixture : IAsyncLifetime
{
    private readonly WebApplication app = StubServer.Build([]);

    public IConfiguration Stub => app.Configuration.GetSection("Stub");

    public async Task InitializeAsync()
    {
        // Port 0 makes the system choose a free port; the address actually bound is what app.Urls
        // then lists for BaseUrl.
        app.Urls.Add("http://127.0.0.1:0");
        await app.StartAsync();
    }

    public async Task DisposeAsync() => await app.DisposeAsync();

    public IServiceProvider Services(Action<WechatWorkOptions>? configure = null)
    {
        var services = new ServiceCollection();
        services.Configure<WechatWorkOptions>(options =>
        {
            options.Enabled = true;
            options.BaseUrl = app.Urls.First();
            options.CorpId = Stub["CorpId"];
            options.CorpSecret = Stub["CorpSecret"];
            // configure runs last, so a test's changes override these defaults.
            configure?.Invoke(options);
        });
        services.AddMemoryCache().AddHttpClient();
        services.AddTransient<ITokenProvider, WechatWorkTokenProvider>().AddTransient<IWechatWorkClient, WechatWorkClient>();
        return services.BuildServiceProvider();
    }

    public IWechatWorkClient Client() => Services().GetRequiredService<IWechatWorkClient>();
}

[CollectionDefinition("stub")]
public class StubCollection : ICollectionFixture<StubFixture>
{
}
