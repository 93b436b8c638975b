using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 解散空间请求
    /// </summary>
    public class DismissSpaceRequest
    {
        /// <summary>
        /// 空间id
        /// </summary>
        [JsonPropertyName("spaceid")]
        [JsonProperty("spaceid")]
        public string SpaceId { get; set; }
    }
}
