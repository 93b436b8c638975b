/*
 * Response to a custom install link request: the QR code URL that starts installation and how many
 * seconds it stays valid, with success read from the inherited errcode through IsSuccessful.
 */
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;
using Newtonsoft.Json;

namespace RenneVik.Wechat.Auth.Response
{
    public class CustomizedAuthUrlResponse : BaseResponse
    {
        /// <summary>
        /// 第三方自定义授权链接所对应的二维码URL。点击后可进入企业微信应用安装环节
        /// </summary>
        [JsonPropertyName("qrcode_url")]
        [JsonProperty("qrcode_url")]
        public virtual string QRCodeUrl { get; set; }

        /// <summary>
        /// 二维码的有效时间，以秒为单位
        /// </summary>
        [JsonPropertyName("expires_in")]
        [JsonProperty("expires_in")]
        public virtual int ExpiresIn { get; set; }
    }
}
