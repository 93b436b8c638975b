using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;
using RenneVik.Wechat.WeDrive.Model;

namespace RenneVik.Wechat.WeDrive.Response
{
    /// <summary>
    /// 文件权限响应
    /// </summary>
    public class FilePermissionResponse : BaseResponse
    {
        /// <summary>
        /// 分享范围
        /// </summary>
        [JsonPropertyName("share_range")]
        [JsonProperty("share_range")]
        public virtual ShareRange ShareRange { get; set; }

        /// <summary>
        /// 安全设置
        /// </summary>
        [JsonPropertyName("secure_setting")]
        [JsonProperty("secure_setting")]
        public virtual FileSecureSetting SecureSetting { get; set; }

        /// <summary>
        /// 继承自上级目录的权限
        /// </summary>
        [JsonPropertyName("inherit_father_auth")]
        [JsonProperty("inherit_father_auth")]
        public virtual InheritFatherAuth InheritFatherAuth { get; set; }

        /// <summary>
        /// 文件成员及其权限
        /// </summary>
        [JsonPropertyName("file_member_list")]
        [JsonProperty("file_member_list")]
        public virtual IEnumerable<AuthInfo> FileMemberList { get; set; }

        /// <summary>
        /// 水印设置
        /// </summary>
        [JsonPropertyName("watermark")]
        [JsonProperty("watermark")]
        public virtual Watermark Watermark { get; set; }
    }
}
