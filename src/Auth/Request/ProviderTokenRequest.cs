/*
 * Request body pairing the provider corp ID with the provider secret under corpid and
 * provider_secret, the counterpart of ProviderTokenResponse.
 */
using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace RenneVik.Wechat.Auth.Request
{
    public class ProviderTokenRequest
    {
        /// <summary>
        /// 服务商企业corpid
        /// </summary>
        [JsonPropertyName("corpid")]
        [JsonProperty("corpid")]
        public String CorpId { get; set; }

        /// <summary>
        /// 服务商的secret，在服务商管理后台可见。
        /// </summary>
        [JsonPropertyName("provider_secret")]
        [JsonProperty("provider_secret")]
        public String ProviderSecret { get; set; }
    }
}
