using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 下载文件请求
    /// </summary>
    public class DownloadFileRequest
    {
        /// <summary>
        /// 文件id，与selected_ticket二选一
        /// </summary>
        [JsonPropertyName("fileid")]
        [JsonProperty("fileid")]
        public string? FileId { get; set; }

        /// <summary>
        /// 微盘和文件选择器JS-API返回的ticket
        /// </summary>
        [JsonPropertyName("selected_ticket")]
        [JsonProperty("selected_ticket")]
        public string? SelectedTicket { get; set; }
    }
}
