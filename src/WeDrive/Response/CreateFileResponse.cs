using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;

namespace RenneVik.Wechat.WeDrive.Response
{
    /// <summary>
    /// 新建文件夹或文档响应
    /// </summary>
    public class CreateFileResponse : BaseResponse
    {
        /// <summary>
        /// 文件id
        /// </summary>
        [JsonPropertyName("fileid")]
        [JsonProperty("fileid")]
        public virtual string FileId { get; set; }

        /// <summary>
        /// 在线文档的访问链接
        /// </summary>
        [JsonPropertyName("url")]
        [JsonProperty("url")]
        public virtual string Url { get; set; }
    }
}
