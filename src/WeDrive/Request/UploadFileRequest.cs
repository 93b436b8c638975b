using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 上传文件请求
    /// </summary>
    public class UploadFileRequest
    {
        /// <summary>
        /// 空间id，与selected_ticket二选一
        /// </summary>
        [JsonPropertyName("spaceid")]
        [JsonProperty("spaceid")]
        public string? SpaceId { get; set; }

        /// <summary>
        /// 父目录fileid，在根目录时为空间spaceid
        /// </summary>
        [JsonPropertyName("fatherid")]
        [JsonProperty("fatherid")]
        public string? FatherId { get; set; }

        /// <summary>
        /// 微盘和文件选择器JS-API返回的ticket
        /// </summary>
        [JsonPropertyName("selected_ticket")]
        [JsonProperty("selected_ticket")]
        public string? SelectedTicket { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        [JsonPropertyName("file_name")]
        [JsonProperty("file_name")]
        public string FileName { get; set; }

        /// <summary>
        /// 文件内容的base64
        /// </summary>
        [JsonPropertyName("file_base64_content")]
        [JsonProperty("file_base64_content")]
        public string FileBase64Content { get; set; }
    }
}
