/*
 * Request body carrying the corp ID to convert, sent under the corpid key.
 */
using System.Text.Json.Serialization;

using Newtonsoft.Json;
namespace RenneVik.Wechat.Auth.Request
{
    public class CorpIdToOpenCorpIdRequest
    {
        /// <summary>
        /// 企业ID
        /// </summary>
        [JsonPropertyName("corpid")]
        [JsonProperty("corpid")]
        public string CorpId { get; set; }
    }
}
