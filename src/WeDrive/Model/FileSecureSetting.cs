using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Model
{
    /// <summary>
    /// 文件的安全设置
    /// </summary>
    public class FileSecureSetting
    {
        /// <summary>
        /// 只读成员是否可复制
        /// </summary>
        [JsonPropertyName("enable_readonly_copy")]
        [JsonProperty("enable_readonly_copy")]
        public bool EnableReadonlyCopy { get; set; }

        /// <summary>
        /// 是否仅管理员可修改
        /// </summary>
        [JsonPropertyName("modify_only_by_admin")]
        [JsonProperty("modify_only_by_admin")]
        public bool ModifyOnlyByAdmin { get; set; }

        /// <summary>
        /// 只读成员是否可评论
        /// </summary>
        [JsonPropertyName("enable_readonly_comment")]
        [JsonProperty("enable_readonly_comment")]
        public bool EnableReadonlyComment { get; set; }

        /// <summary>
        /// 是否禁止分享到企业外
        /// </summary>
        [JsonPropertyName("ban_share_external")]
        [JsonProperty("ban_share_external")]
        public bool BanShareExternal { get; set; }
    }
}
