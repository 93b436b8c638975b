using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.WeDrive.Model;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 添加空间成员请求
    /// </summary>
    public class AddSpaceAclRequest
    {
        /// <summary>
        /// 空间id
        /// </summary>
        [JsonPropertyName("spaceid")]
        [JsonProperty("spaceid")]
        public string SpaceId { get; set; }

        /// <summary>
        /// 成员或部门的权限信息
        /// </summary>
        [JsonPropertyName("auth_info")]
        [JsonProperty("auth_info")]
        public IEnumerable<AuthInfo> AuthInfo { get; set; }
    }
}
