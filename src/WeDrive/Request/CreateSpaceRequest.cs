using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.WeDrive.Model;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 新建空间请求
    /// </summary>
    public class CreateSpaceRequest
    {
        /// <summary>
        /// 空间标题
        /// </summary>
        [JsonPropertyName("space_name")]
        [JsonProperty("space_name")]
        public string SpaceName { get; set; }

        /// <summary>
        /// 空间的其他成员及其权限
        /// </summary>
        [JsonPropertyName("auth_info")]
        [JsonProperty("auth_info")]
        public IEnumerable<AuthInfo>? AuthInfo { get; set; }

        /// <summary>
        /// 空间类型，0 普通空间
        /// </summary>
        [JsonPropertyName("space_sub_type")]
        [JsonProperty("space_sub_type")]
        public int? SpaceSubType { get; set; }
    }
}
