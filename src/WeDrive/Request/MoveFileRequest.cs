using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 移动文件请求
    /// </summary>
    public class MoveFileRequest
    {
        /// <summary>
        /// 目标目录fileid，根目录时为空间spaceid
        /// </summary>
        [JsonPropertyName("fatherid")]
        [JsonProperty("fatherid")]
        public string FatherId { get; set; }

        /// <summary>
        /// 重名时是否覆盖，false则自动重命名
        /// </summary>
        [JsonPropertyName("replace")]
        [JsonProperty("replace")]
        public bool? Replace { get; set; }

        /// <summary>
        /// 要移动的文件id列表
        /// </summary>
        [JsonPropertyName("fileid")]
        [JsonProperty("fileid")]
        public IEnumerable<string> FileId { get; set; }
    }
}
