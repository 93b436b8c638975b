using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;

namespace RenneVik.Wechat.WeDrive.Response
{
    /// <summary>
    /// 空间邀请链接响应
    /// </summary>
    public class ShareSpaceResponse : BaseResponse
    {
        /// <summary>
        /// 空间邀请链接
        /// </summary>
        [JsonPropertyName("space_share_url")]
        [JsonProperty("space_share_url")]
        public virtual string SpaceShareUrl { get; set; }
    }
}
