using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Model
{
    /// <summary>
    /// 空间授权信息
    /// </summary>
    public class AuthList
    {
        /// <summary>
        /// 成员或部门的权限信息
        /// </summary>
        [JsonPropertyName("auth_info")]
        [JsonProperty("auth_info")]
        public IEnumerable<AuthInfo> AuthInfo { get; set; }

        /// <summary>
        /// 已离开或失去权限的部门成员userid
        /// </summary>
        [JsonPropertyName("quit_userid")]
        [JsonProperty("quit_userid")]
        public IEnumerable<string> QuitUserId { get; set; }
    }
}
