using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;
using RenneVik.Wechat.WeDrive.Model;

namespace RenneVik.Wechat.WeDrive.Response
{
    /// <summary>
    /// 空间信息响应
    /// </summary>
    public class SpaceInfoResponse : BaseResponse
    {
        /// <summary>
        /// 空间信息
        /// </summary>
        [JsonPropertyName("space_info")]
        [JsonProperty("space_info")]
        public virtual SpaceInfo SpaceInfo { get; set; }
    }
}
