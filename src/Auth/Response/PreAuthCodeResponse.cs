/*
 * Response carrying a pre-auth code and its lifetime in seconds; the stated 20-minute validity
 * corresponds to an ExpiresIn of 1200.
 */
using System;
using System.Text.Json.Serialization;

using Newtonsoft.Json;

using RenneVik.Wechat.Response;

namespace RenneVik.Wechat.Auth.Response
{
    /// <summary>
    /// Its properties are not virtual, unlike most responses here.
    /// </summary>
    public class PreAuthCodeResponse : BaseResponse
    {
        /// <summary>
        /// 企业微信预授权码，该码的有效时间为20分钟
        /// </summary>
        [JsonPropertyName("pre_auth_code")]
        [JsonProperty("pre_auth_code")]
        public String PreAuthCode { get; set; }

        /// <summary>
        /// 该码有效时间，单位为秒
        /// </summary>
        [JsonPropertyName("expires_in")]
        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }
    }
}
