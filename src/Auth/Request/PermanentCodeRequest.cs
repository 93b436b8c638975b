/*
 * Request body carrying the temporary auth code, sent under auth_code for the permanent-code
 * exchange.
 */
using System;
using System.Text.Json.Serialization;

using Newtonsoft.Json;

namespace RenneVik.Wechat.Auth.Request
{
    public class PermanentCodeRequest
    {
        /// <summary>
        /// 临时授权码，最长为512字节
        /// </summary>
        [JsonPropertyName("auth_code")]
        [JsonProperty("auth_code")]
        public String AuthCode { get; set; }
    }
}
