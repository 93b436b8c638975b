using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 空间安全设置请求
    /// </summary>
    public class SettingSpaceRequest
    {
        /// <summary>
        /// 空间id
        /// </summary>
        [JsonPropertyName("spaceid")]
        [JsonProperty("spaceid")]
        public string SpaceId { get; set; }

        /// <summary>
        /// 是否开启水印
        /// </summary>
        [JsonPropertyName("enable_watermark")]
        [JsonProperty("enable_watermark")]
        public bool? EnableWatermark { get; set; }

        /// <summary>
        /// 是否开启保密模式
        /// </summary>
        [JsonPropertyName("enable_confidential_mode")]
        [JsonProperty("enable_confidential_mode")]
        public bool? EnableConfidentialMode { get; set; }

        /// <summary>
        /// 通过链接加入空间是否无需审批
        /// </summary>
        [JsonPropertyName("share_url_no_approve")]
        [JsonProperty("share_url_no_approve")]
        public bool? ShareUrlNoApprove { get; set; }

        /// <summary>
        /// 无需审批时加入者的默认权限
        /// </summary>
        [JsonPropertyName("share_url_no_approve_default_auth")]
        [JsonProperty("share_url_no_approve_default_auth")]
        public int? ShareUrlNoApproveDefaultAuth { get; set; }

        /// <summary>
        /// 新建文件的默认可查看范围：1 仅成员，2 企业内
        /// </summary>
        [JsonPropertyName("default_file_scope")]
        [JsonProperty("default_file_scope")]
        public int? DefaultFileScope { get; set; }

        /// <summary>
        /// 是否禁止文件分享到企业外
        /// </summary>
        [JsonPropertyName("ban_share_external")]
        [JsonProperty("ban_share_external")]
        public bool? BanShareExternal { get; set; }
    }
}
