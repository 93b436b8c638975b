/*
 * Request body pairing an authorized corp's ID with its permanent code, the value returned as
 * PermanentCodeResponse.PermanentCode, to obtain that corp's access token.
 */
using System;
using System.Text.Json.Serialization;

using Newtonsoft.Json;

namespace RenneVik.Wechat.Auth.Request
{
    public class CorpTokenRequest
    {
        /// <summary>
        /// 授权方corpid
        /// </summary>
        [JsonPropertyName("auth_corpid")]
        [JsonProperty("auth_corpid")]
        public String AuthCorpId { get; set; }

        /// <summary>
        /// 企业微信永久授权码，通过get_permanent_code获取
        /// </summary>
        [JsonPropertyName("permanent_code")]
        [JsonProperty("permanent_code")]
        public String PermanentCode { get; set; }
    }
}
