using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Model
{
    /// <summary>
    /// 文件的分享范围
    /// </summary>
    public class ShareRange
    {
        /// <summary>
        /// 是否允许企业内分享
        /// </summary>
        [JsonPropertyName("enable_corp_internal")]
        [JsonProperty("enable_corp_internal")]
        public bool EnableCorpInternal { get; set; }

        /// <summary>
        /// 企业内权限：1 查看/下载，4 仅预览，255 无/需审批
        /// </summary>
        [JsonPropertyName("corp_internal_auth")]
        [JsonProperty("corp_internal_auth")]
        public int CorpInternalAuth { get; set; }

        /// <summary>
        /// 是否允许企业外分享
        /// </summary>
        [JsonPropertyName("enable_corp_external")]
        [JsonProperty("enable_corp_external")]
        public bool EnableCorpExternal { get; set; }

        /// <summary>
        /// 企业外权限
        /// </summary>
        [JsonPropertyName("corp_external_auth")]
        [JsonProperty("corp_external_auth")]
        public int CorpExternalAuth { get; set; }

        /// <summary>
        /// 企业内分享是否仅管理员审批
        /// </summary>
        [JsonPropertyName("corp_internal_approve_only_by_admin")]
        [JsonProperty("corp_internal_approve_only_by_admin")]
        public bool CorpInternalApproveOnlyByAdmin { get; set; }

        /// <summary>
        /// 企业外分享是否仅管理员审批
        /// </summary>
        [JsonPropertyName("corp_external_approve_only_by_admin")]
        [JsonProperty("corp_external_approve_only_by_admin")]
        public bool CorpExternalApproveOnlyByAdmin { get; set; }
    }
}
