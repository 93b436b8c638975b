using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 重命名文件请求
    /// </summary>
    public class RenameFileRequest
    {
        /// <summary>
        /// 文件id
        /// </summary>
        [JsonPropertyName("fileid")]
        [JsonProperty("fileid")]
        public string FileId { get; set; }

        /// <summary>
        /// 新文件名
        /// </summary>
        [JsonPropertyName("new_name")]
        [JsonProperty("new_name")]
        public string NewName { get; set; }
    }
}
