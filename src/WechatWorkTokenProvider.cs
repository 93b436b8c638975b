/*
 * Supplies the access_token that API calls put in their query string, and caches it in memory for
 * the lifetime the server reports. In third-party app mode it first gets a suite_access_token from
 * the suite id, secret and ticket. It then exchanges that token, with the authorizing corp's
 * permanent code, for a corp token. In any other mode it calls gettoken with the corp id and
 * secret. Every request goes through SendAsync, which throws on an unsuccessful reply, so a failed
 * fetch is never cached.
 */
using System.Text;
using Furion.DependencyInjection;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using RenneVik.Wechat.Auth.Request;
using RenneVik.Wechat.Auth.Response;
using RenneVik.Wechat.Configuration;
using RenneVik.Wechat.Response;

namespace RenneVik.Wechat;

/// <summary>
/// 企业微信访问凭证提供程序：按开发模式获取access_token，并缓存至其过期
/// </summary>
public class WechatWorkTokenProvider(IHttpClientFactory httpClientFactory, IOptions<WechatWorkOptions> options, IMemoryCache cache) : ITokenProvider, ITransient
{
    private WechatWorkOptions Options => options.Value;

    public async Task<string> GetAccessTokenAsync(CancellationToken cancellationToken = default)
    {
        // The key joins the prefix, the mode and CorpId, so tokens for different corps or modes
        // never share an entry.
        var key = $"{Options.CacheKeyPrefix}_{Options.Mode}_{Options.CorpId}";
        if (cache.TryGetValue(key, out string? cached)) return cached!;
        var token = Options.Mode == WechatWorkMode.ThirdPartyApp
            ? await GetCorpTokenAsync(cancellationToken)
            : await SendAsync<TokenResponse>($"gettoken?corpid={Uri.EscapeDataString(Options.CorpId ?? "")}&corpsecret={Uri.EscapeDataString(Options.CorpSecret ?? "")}", null, cancellationToken);
        // cache.Set returns the value it stores, so the token is cached and returned in one step;
        // an ExpiresIn of 7200 keeps it for 7200 seconds.
        return cache.Set(key, token.AccessToken, TimeSpan.FromSeconds(token.ExpiresIn));
    }

    private async Task<TokenResponse> GetCorpTokenAsync(CancellationToken cancellationToken)
    {
        // The suite token is fetched anew each time a corp token is needed; only the final access
        // token is cached.
        var suite = await SendAsync<SuiteTokenResponse>("service/get_suite_token",
            new SuiteTokenRequest { SuiteId = Options.SuiteId, SuiteSecret = Options.SuiteSecret, SuiteTicket = Options.SuiteTicket }, cancellationToken);
        return await SendAsync<TokenResponse>($"service/get_corp_token?suite_access_token={Uri.EscapeDataString(suite.SuiteAccessToken)}",
            new CorpTokenRequest { AuthCorpId = Options.CorpId, PermanentCode = Options.PermanentCode }, cancellationToken);
    }

    private async Task<T> SendAsync<T>(string path, object? body, CancellationToken cancellationToken) where T : BaseResponse
    {
        var url = $"{Options.BaseUrl.TrimEnd('/')}/cgi-bin/{path}";
        var client = httpClientFactory.CreateClient();
        // A null body means a GET with its parameters already in the path. Otherwise the body is
        // posted as JSON with Newtonsoft's default settings, so nulls are kept.
        using var message = body == null
            ? await client.GetAsync(url, cancellationToken)
            : await client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json"), cancellationToken);
        var response = JsonConvert.DeserializeObject<T>(await message.Content.ReadAsStringAsync(cancellationToken))!;
        // Throwing here keeps GetAccessTokenAsync from reaching cache.Set with a failed reply.
        return response.IsSuccessful ? response : throw new InvalidOperationException($"获取企业微信访问凭证失败：errcode={response.ErrorCode}, errmsg={response.ErrorMessage}");
    }
}
