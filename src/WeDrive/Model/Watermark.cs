using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Model
{
    /// <summary>
    /// 水印设置
    /// </summary>
    public class Watermark
    {
        /// <summary>
        /// 水印文字
        /// </summary>
        [JsonPropertyName("text")]
        [JsonProperty("text")]
        public string? Text { get; set; }

        /// <summary>
        /// 水印密度：1 稀疏，2 紧密
        /// </summary>
        [JsonPropertyName("margin_type")]
        [JsonProperty("margin_type")]
        public int? MarginType { get; set; }

        /// <summary>
        /// 是否显示访问者名字
        /// </summary>
        [JsonPropertyName("show_visitor_name")]
        [JsonProperty("show_visitor_name")]
        public bool? ShowVisitorName { get; set; }

        /// <summary>
        /// 是否由管理员强制开启
        /// </summary>
        [JsonPropertyName("force_by_admin")]
        [JsonProperty("force_by_admin")]
        public bool? ForceByAdmin { get; set; }

        /// <summary>
        /// 是否显示水印文字
        /// </summary>
        [JsonPropertyName("show_text")]
        [JsonProperty("show_text")]
        public bool? ShowText { get; set; }

        /// <summary>
        /// 是否由空间管理员强制开启
        /// </summary>
        [JsonPropertyName("force_by_space_admin")]
        [JsonProperty("force_by_space_admin")]
        public bool? ForceBySpaceAdmin { get; set; }
    }
}
