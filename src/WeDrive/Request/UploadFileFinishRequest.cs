using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 分块上传完成请求
    /// </summary>
    public class UploadFileFinishRequest
    {
        /// <summary>
        /// 初始化返回的上传key
        /// </summary>
        [JsonPropertyName("upload_key")]
        [JsonProperty("upload_key")]
        public string UploadKey { get; set; }
    }
}
