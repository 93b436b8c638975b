using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 文件分享设置请求
    /// </summary>
    public class SettingFileRequest
    {
        /// <summary>
        /// 文件id
        /// </summary>
        [JsonPropertyName("fileid")]
        [JsonProperty("fileid")]
        public string FileId { get; set; }

        /// <summary>
        /// 分享范围：1 指定人，2 企业内，3 企业外，4 企业内需管理员审批，5 企业外需管理员审批
        /// </summary>
        [JsonPropertyName("auth_scope")]
        [JsonProperty("auth_scope")]
        public int AuthScope { get; set; }

        /// <summary>
        /// 分享权限：1 查看/下载，4 仅预览
        /// </summary>
        [JsonPropertyName("auth")]
        [JsonProperty("auth")]
        public int? Auth { get; set; }
    }
}
