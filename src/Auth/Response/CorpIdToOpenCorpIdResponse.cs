/*
 * Response carrying the converted corp ID under open_corpid, plus the inherited errcode and
 * errmsg.
 */
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;
using Newtonsoft.Json;

namespace RenneVik.Wechat.Auth.Response
{
    public class CorpIdToOpenCorpIdResponse : BaseResponse
    {
        [JsonPropertyName("open_corpid")]
        [JsonProperty("open_corpid")]
        public virtual string OpenCorpId { get; set; }
    }
}
