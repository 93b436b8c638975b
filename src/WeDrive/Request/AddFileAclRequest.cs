using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.WeDrive.Model;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 添加文件成员请求
    /// </summary>
    public class AddFileAclRequest
    {
        /// <summary>
        /// 文件id
        /// </summary>
        [JsonPropertyName("fileid")]
        [JsonProperty("fileid")]
        public string FileId { get; set; }

        /// <summary>
        /// 成员或部门的权限信息
        /// </summary>
        [JsonPropertyName("auth_info")]
        [JsonProperty("auth_info")]
        public IEnumerable<AuthInfo> AuthInfo { get; set; }
    }
}
