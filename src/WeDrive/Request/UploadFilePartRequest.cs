using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 分块上传请求
    /// </summary>
    public class UploadFilePartRequest
    {
        /// <summary>
        /// 初始化返回的上传key
        /// </summary>
        [JsonPropertyName("upload_key")]
        [JsonProperty("upload_key")]
        public string UploadKey { get; set; }

        /// <summary>
        /// 分块序号，从1开始
        /// </summary>
        [JsonPropertyName("index")]
        [JsonProperty("index")]
        public int Index { get; set; }

        /// <summary>
        /// 该分块内容的base64
        /// </summary>
        [JsonPropertyName("file_base64_content")]
        [JsonProperty("file_base64_content")]
        public string FileBase64Content { get; set; }
    }
}
