using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.WeDrive.Model;

namespace RenneVik.Wechat.WeDrive.Request
{
    /// <summary>
    /// 文件水印设置请求
    /// </summary>
    public class SettingFileSecureRequest
    {
        /// <summary>
        /// 文件id
        /// </summary>
        [JsonPropertyName("fileid")]
        [JsonProperty("fileid")]
        public string FileId { get; set; }

        /// <summary>
        /// 水印设置
        /// </summary>
        [JsonPropertyName("watermark")]
        [JsonProperty("watermark")]
        public Watermark Watermark { get; set; }
    }
}
