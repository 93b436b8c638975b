using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;

namespace RenneVik.Wechat.WeDrive.Response
{
    /// <summary>
    /// 下载文件响应
    /// </summary>
    public class DownloadFileResponse : BaseResponse
    {
        /// <summary>
        /// 下载地址
        /// </summary>
        [JsonPropertyName("download_url")]
        [JsonProperty("download_url")]
        public virtual string DownloadUrl { get; set; }

        /// <summary>
        /// 下载时需带上的cookie名
        /// </summary>
        [JsonPropertyName("cookie_name")]
        [JsonProperty("cookie_name")]
        public virtual string CookieName { get; set; }

        /// <summary>
        /// 下载时需带上的cookie值
        /// </summary>
        [JsonPropertyName("cookie_value")]
        [JsonProperty("cookie_value")]
        public virtual string CookieValue { get; set; }
    }
}
