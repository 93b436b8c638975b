using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Model
{
    /// <summary>
    /// 继承自上级目录的权限
    /// </summary>
    public class InheritFatherAuth
    {
        /// <summary>
        /// 是否继承上级目录的权限
        /// </summary>
        [JsonPropertyName("inherit")]
        [JsonProperty("inherit")]
        public bool Inherit { get; set; }

        /// <summary>
        /// 继承的权限列表
        /// </summary>
        [JsonPropertyName("auth_list")]
        [JsonProperty("auth_list")]
        public IEnumerable<AuthInfo> AuthList { get; set; }
    }
}
