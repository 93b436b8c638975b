using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;
using RenneVik.Wechat.WeDrive.Model;

namespace RenneVik.Wechat.WeDrive.Response
{
    /// <summary>
    /// 重命名文件响应
    /// </summary>
    public class RenameFileResponse : BaseResponse
    {
        /// <summary>
        /// 重命名后的文件信息
        /// </summary>
        [JsonPropertyName("file")]
        [JsonProperty("file")]
        public virtual FileItem File { get; set; }
    }
}
