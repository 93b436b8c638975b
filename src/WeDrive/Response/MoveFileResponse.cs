using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;
using RenneVik.Wechat.WeDrive.Model;

namespace RenneVik.Wechat.WeDrive.Response
{
    /// <summary>
    /// 移动文件响应
    /// </summary>
    public class MoveFileResponse : BaseResponse
    {
        /// <summary>
        /// 移动后的文件列表
        /// </summary>
        [JsonPropertyName("file_list")]
        [JsonProperty("file_list")]
        public virtual FileList FileList { get; set; }
    }
}
