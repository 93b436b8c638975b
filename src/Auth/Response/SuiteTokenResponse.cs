/*
 * Response carrying a suite access token and its expiry value.
 */
using System;
using System.Text.Json.Serialization;

using Newtonsoft.Json;

using RenneVik.Wechat.Response;

namespace RenneVik.Wechat.Auth.Response
{
    public class SuiteTokenResponse : BaseResponse
    {
        /// <summary>
        /// Read from suite_access_token; it has no initializer, so it is null when the key is
        /// absent.
        /// </summary>
        [JsonPropertyName("suite_access_token")]
        [JsonProperty("suite_access_token")]
        public String SuiteAccessToken { get; set; }

        [JsonPropertyName("expires_in")]
        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }
    }
}
