using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Model
{
    /// <summary>
    /// 空间的安全设置
    /// </summary>
    public class SecureSetting
    {
        /// <summary>
        /// 是否启用水印
        /// </summary>
        [JsonPropertyName("enable_watermark")]
        [JsonProperty("enable_watermark")]
        public bool EnableWatermark { get; set; }

        /// <summary>
        /// 添加成员权限控制。false-管理员与空间管理者均有权限添加；true-只有空间管理员可以添加，空间管理者不能添加
        /// </summary>
        [JsonPropertyName("add_member_only_admin")]
        [JsonProperty("add_member_only_admin")]
        public bool AddMemberOnlyAdmin { get; set; }

        /// <summary>
        /// 是否开启分享文件功能，关闭后，企业微信内将无法分享文件链接，企业微信外无影响
        /// </summary>
        [JsonPropertyName("enable_share_url")]
        [JsonProperty("enable_share_url")]
        public bool EnableShareUrl { get; set; }

        /// <summary>
        /// 分享文件时，管理账号分享无需审批。false-成员分享需要审批；true-成员分享无需审批
        /// </summary>
        [JsonPropertyName("share_url_no_approve")]
        [JsonProperty("share_url_no_approve")]
        public bool ShareUrlNoApprove { get; set; }

        /// <summary>
        /// 分享文件时，若无需审批，可分享文件的范围。0-关闭分享；1-企业和上下游；2-企业、上下游、互联企业；3-任何人
        /// </summary>
        [JsonPropertyName("share_url_no_approve_default_auth")]
        [JsonProperty("share_url_no_approve_default_auth")]
        public int ShareUrlNoApproveDefaultAuth { get; set; }

        /// <summary>
        /// 是否开启外部成员访问（启用后，邀请为空间成员后，也可访问空间）
        /// </summary>
        [JsonPropertyName("enable_share_external")]
        [JsonProperty("enable_share_external")]
        public bool EnableShareExternal { get; set; }

        /// <summary>
        /// 开启外部成员访问时，是否必须管理员操作。
        /// </summary>
        [JsonPropertyName("enable_share_external_admin")]
        [JsonProperty("enable_share_external_admin")]
        public bool EnableShareExternalAdmin { get; set; }

        /// <summary>
        /// 是否允许空间将外部成员添加为空间成员（此选项独立于enable_share_external）
        /// </summary>
        [JsonPropertyName("enable_space_add_external_member")]
        [JsonProperty("enable_space_add_external_member")]
        public bool EnableSpaceAddExternalMember { get; set; }

        /// <summary>
        /// 允许空间将外部成员添加为空间成员时，是否必须管理员操作。
        /// </summary>
        [JsonPropertyName("enable_space_add_external_member_admin")]
        [JsonProperty("enable_space_add_external_member_admin")]
        public bool EnableSpaceAddExternalMemberAdmin { get; set; }

        /// <summary>
        /// 是否开启保密模式
        /// </summary>
        [JsonPropertyName("enable_confidential_mode")]
        [JsonProperty("enable_confidential_mode")]
        public bool EnableConfidentialMode { get; set; }

        /// <summary>
        /// 默认新建文档或收集表的可用范围，0: 关闭; 1: 仅企业可用; 2: 企业及上下游
        /// </summary>
        [JsonPropertyName("default_file_scope")]
        [JsonProperty("default_file_scope")]
        public int DefaultFileScope { get; set; }

        /// <summary>
        /// 新建文档或收集表是否只有管理员可操作
        /// </summary>
        [JsonPropertyName("create_file_only_admin")]
        [JsonProperty("create_file_only_admin")]
        public bool CreateFileOnlyAdmin { get; set; }

    }
}
