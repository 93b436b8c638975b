using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;
using RenneVik.Wechat.WeDrive.Model;

namespace RenneVik.Wechat.WeDrive.Response
{
    /// <summary>
    /// 空间详细信息响应
    /// </summary>
    public class SpaceFullInfoResponse : BaseResponse
    {
        /// <summary>
        /// 空间信息及安全设置
        /// </summary>
        [JsonPropertyName("space_info")]
        [JsonProperty("space_info")]
        public virtual SpaceFullInfo SpaceInfo { get; set; }
    }
}
