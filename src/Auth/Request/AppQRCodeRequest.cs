/*
 * Request body for an app authorization QR code. The caller supplies SuiteId and State, while
 * AppId, Style and ResultType start with defaults that are sent unless they are overwritten.
 */
using System.Text.Json.Serialization;
using RenneVik.Wechat.Auth.Model;
using Newtonsoft.Json;

namespace RenneVik.Wechat.Auth.Request
{
    /// <summary>
    /// Unchanged, a new instance sends appid 1, the WithoutFrameSmall style and the ImageBuffer
    /// result type; how the enum values appear in JSON depends on serializer settings outside this
    /// class.
    /// </summary>
    public class AppQRCodeRequest
    {
        /// <summary>
        /// 第三方应用ID
        /// </summary>
        [JsonPropertyName("suite_id")]
        [JsonProperty("suite_id")]
        public string SuiteId { get; set; }
        /// <summary>
        /// 自定义状态参数
        /// </summary>
        [JsonPropertyName("state")]
        [JsonProperty("state")]
        public string State { get; set; }

        /// <summary>
        /// 授权页中指定的应用ID。e.g. 1
        /// </summary>
        [JsonPropertyName("appid")]
        [JsonProperty("appid")]
        public long AppId { get; set; } = 1;


        /// <summary>
        /// 授权页二维码样式
        /// </summary>
        [JsonPropertyName("style")]
        [JsonProperty("style")]
        public QRCodeStyle Style { get; set; } = QRCodeStyle.WithoutFrameSmall;

        /// <summary>
        /// 授权页二维码返回类型
        /// </summary>
        [JsonPropertyName("result_type")]
        [JsonProperty("result_type")]
        public QRCodeReturnType ResultType { get; set; } = QRCodeReturnType.ImageBuffer;
    }
}
