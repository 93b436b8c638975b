using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 获取文件权限请求
    /// </summary>
    public class FilePermissionRequest
    {
        /// <summary>
        /// 文件id
        /// </summary>
        [JsonPropertyName("fileid")]
        [JsonProperty("fileid")]
        public string FileId { get; set; }
    }
}
