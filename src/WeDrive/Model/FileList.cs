using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Model
{
    /// <summary>
    /// 文件列表
    /// </summary>
    public class FileList
    {
        /// <summary>
        /// 文件信息列表
        /// </summary>
        [JsonPropertyName("item")]
        [JsonProperty("item")]
        public IEnumerable<FileItem> Item { get; set; }
    }
}
