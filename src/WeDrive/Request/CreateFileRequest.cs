using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 新建文件夹或文档请求
    /// </summary>
    public class CreateFileRequest
    {
        /// <summary>
        /// 空间id
        /// </summary>
        [JsonPropertyName("spaceid")]
        [JsonProperty("spaceid")]
        public string SpaceId { get; set; }

        /// <summary>
        /// 父目录fileid，在根目录时为空间spaceid
        /// </summary>
        [JsonPropertyName("fatherid")]
        [JsonProperty("fatherid")]
        public string FatherId { get; set; }

        /// <summary>
        /// 文件类型：1 文件夹，3 文档，4 表格
        /// </summary>
        [JsonPropertyName("file_type")]
        [JsonProperty("file_type")]
        public int FileType { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        [JsonPropertyName("file_name")]
        [JsonProperty("file_name")]
        public string FileName { get; set; }
    }
}
