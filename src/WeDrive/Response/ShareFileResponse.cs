using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;

namespace RenneVik.Wechat.WeDrive.Response
{
    /// <summary>
    /// 文件分享链接响应
    /// </summary>
    public class ShareFileResponse : BaseResponse
    {
        /// <summary>
        /// 分享链接
        /// </summary>
        [JsonPropertyName("share_url")]
        [JsonProperty("share_url")]
        public virtual string ShareUrl { get; set; }
    }
}
