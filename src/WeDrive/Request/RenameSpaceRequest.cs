using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 重命名空间请求
    /// </summary>
    public class RenameSpaceRequest
    {
        /// <summary>
        /// 空间id
        /// </summary>
        [JsonPropertyName("spaceid")]
        [JsonProperty("spaceid")]
        public string SpaceId { get; set; }

        /// <summary>
        /// 重命名后的空间名
        /// </summary>
        [JsonPropertyName("space_name")]
        [JsonProperty("space_name")]
        public string SpaceName { get; set; }
    }
}
