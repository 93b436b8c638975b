using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;
using RenneVik.Wechat.WeDrive.Model;

namespace RenneVik.Wechat.WeDrive.Response
{
    /// <summary>
    /// 文件信息响应
    /// </summary>
    public class FileInfoResponse : BaseResponse
    {
        /// <summary>
        /// 文件信息
        /// </summary>
        [JsonPropertyName("file_info")]
        [JsonProperty("file_info")]
        public virtual FileItem FileInfo { get; set; }
    }
}
