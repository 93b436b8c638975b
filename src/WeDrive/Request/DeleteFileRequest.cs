using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 删除文件请求
    /// </summary>
    public class DeleteFileRequest
    {
        /// <summary>
        /// 要删除的文件id列表
        /// </summary>
        [JsonPropertyName("fileid")]
        [JsonProperty("fileid")]
        public IEnumerable<string> FileId { get; set; }
    }
}
