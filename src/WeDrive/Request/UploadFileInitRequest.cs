using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 分块上传初始化请求
    /// </summary>
    public class UploadFileInitRequest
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
        /// 文件大小
        /// </summary>
        [JsonPropertyName("size")]
        [JsonProperty("size")]
        public long Size { get; set; }

        /// <summary>
        /// 各分块的累积sha
        /// </summary>
        [JsonPropertyName("block_sha")]
        [JsonProperty("block_sha")]
        public IEnumerable<string> BlockSha { get; set; }

        /// <summary>
        /// 是否不推送上传卡片
        /// </summary>
        [JsonPropertyName("skip_push_card")]
        [JsonProperty("skip_push_card")]
        public bool? SkipPushCard { get; set; }
    }
}
