using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;
using RenneVik.Wechat.WeDrive.Model;

namespace RenneVik.Wechat.WeDrive.Response
{
    /// <summary>
    /// 文件列表响应
    /// </summary>
    public class FileListResponse : BaseResponse
    {
        /// <summary>
        /// 是否还有更多文件
        /// </summary>
        [JsonPropertyName("has_more")]
        [JsonProperty("has_more")]
        public virtual bool HasMore { get; set; }

        /// <summary>
        /// 下次拉取的起始位置
        /// </summary>
        [JsonPropertyName("next_start")]
        [JsonProperty("next_start")]
        public virtual int NextStart { get; set; }

        /// <summary>
        /// 文件列表
        /// </summary>
        [JsonPropertyName("file_list")]
        [JsonProperty("file_list")]
        public virtual FileList FileList { get; set; }
    }
}
