using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Model
{
    /// <summary>
    /// 成员或部门的权限信息
    /// </summary>
    public class AuthInfo
    {
        /// <summary>
        /// 类型：1 成员，2 部门
        /// </summary>
        [JsonPropertyName("type")]
        [JsonProperty("type")]
        public int Type { get; set; }

        /// <summary>
        /// 成员userid，type为1时有效
        /// </summary>
        [JsonPropertyName("userid")]
        [JsonProperty("userid")]
        public string? UserId { get; set; }

        /// <summary>
        /// 部门id，type为2时有效
        /// </summary>
        [JsonPropertyName("departmentid")]
        [JsonProperty("departmentid")]
        public long? DepartmentId { get; set; }

        /// <summary>
        /// 权限，取值见各接口说明
        /// </summary>
        [JsonPropertyName("auth")]
        [JsonProperty("auth")]
        public int? Auth { get; set; }
    }
}
