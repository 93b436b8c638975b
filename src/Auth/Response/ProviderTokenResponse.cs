/*
 * Response carrying the provider access token and its lifetime in seconds, the counterpart of
 * ProviderTokenRequest.
 */
using System;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneVik.Wechat.Auth.Response
{
    /// <summary>
    /// Inherits errcode and errmsg; IsSuccessful is true only when errcode is 0.
    /// </summary>
    public class ProviderTokenResponse : BaseResponse
    {
        /// <summary>
        /// 服务商的token，最长为512字节;开发者调用企业微信其他接口凭证。
        /// </summary>
        [JsonPropertyName("provider_access_token")]
        [JsonProperty("provider_access_token")]
        public String ProviderAccessToken { get; set; }

        /// <summary>
        /// 有效期，单位为秒
        /// </summary>
        [JsonPropertyName("expires_in")]
        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }
    }
}
