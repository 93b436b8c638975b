using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 获取文件信息请求
    /// </summary>
    public class FileInfoRequest
    {
        /// <summary>
        /// 文件id
        /// </summary>
        [JsonPropertyName("fileid")]
        [JsonProperty("fileid")]
        public string FileId { get; set; }
    }
}
