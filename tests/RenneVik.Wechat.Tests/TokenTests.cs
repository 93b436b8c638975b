/*
 * Checks token fetching through the library against the stub for internal and third-party apps,
 * that a second fetch reuses the cached token, and that a rejected secret throws with the server's
 * error code.
 */
using Microsoft.Extensions.DependencyInjection;

namespace RenneVik.Wechat.Tests;

[Collection("stub")]
public class TokenTests(StubFixture stub)
{
    [Fact]
    public async Task InternalAppGetsAWorkingToken()
    {
        var services = stub.Services();
        Assert.NotEmpty(await services.GetRequiredService<ITokenProvider>().GetAccessTokenAsync());
        Assert.True((await services.GetRequiredService<IWechatWorkClient>().QueryAppPermissionsAsync()).IsSuccessful);
    }

    [Fact]
    public async Task ThirdPartyAppGetsAWorkingCorpToken()
    {
        var services = stub.Services(o =>
        {
            o.Mode = WechatWorkMode.ThirdPartyApp;
            // Clearing CorpSecret leaves the suite credentials as the only way to a token.
            o.CorpSecret = null;
            o.SuiteId = stub.Stub["SuiteId"];
            o.SuiteSecret = stub.Stub["SuiteSecret"];
            o.SuiteTicket = stub.Stub["SuiteTicket"];
            o.PermanentCode = stub.Stub["PermanentCode"];
        });
        Assert.NotEmpty(await services.GetRequiredService<ITokenProvider>().GetAccessTokenAsync());
        Assert.True((await services.GetRequiredService<IWechatWorkClient>().QueryAppPermissionsAsync()).IsSuccessful);
    }

    [Fact]
    public async Task SecondCallTakesTheCachedToken()
    {
        var services = stub.Services();
        var first = await services.GetRequiredService<ITokenProvider>().GetAccessTokenAsync();
        // The stub issues a new random token on every request, so equal values show the second
        // came from this container's cache.
        Assert.Equal(first, await services.GetRequiredService<ITokenProvider>().GetAccessTokenAsync());
    }

    [Fact]
    public async Task WrongSecretThrowsWithErrorCode()
    {
        var provider = stub.Services(o => o.CorpSecret = "wrong").GetRequiredService<ITokenProvider>();
        var error = await Assert.ThrowsAsync<InvalidOperationException>(() => provider.GetAccessTokenAsync());
        // 40001 is the stub's invalid credential code.
        Assert.Contains("40001", error.Message);
    }
}
