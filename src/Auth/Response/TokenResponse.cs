/*
 * Response carrying an access token and its expiry value; both properties are virtual so
 * subclasses can override them.
 */
using System;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;
using Newtonsoft.Json;

namespace RenneVik.Wechat.Auth.Response
{
    public class TokenResponse : BaseResponse
    {
        [JsonPropertyName("access_token")]
        [JsonProperty("access_token")]
        public virtual String AccessToken { get; set; }

        [JsonPropertyName("expires_in")]
        [JsonProperty("expires_in")]
        public virtual int ExpiresIn { get; set; }
    }
}
