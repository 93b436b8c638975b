using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;

namespace RenneVik.Wechat.WeDrive.Response
{
    /// <summary>
    /// 分块上传初始化响应
    /// </summary>
    public class UploadFileInitResponse : BaseResponse
    {
        /// <summary>
        /// 是否命中秒传
        /// </summary>
        [JsonPropertyName("hit_exist")]
        [JsonProperty("hit_exist")]
        public virtual bool HitExist { get; set; }

        /// <summary>
        /// 未命中秒传时的上传key
        /// </summary>
        [JsonPropertyName("upload_key")]
        [JsonProperty("upload_key")]
        public virtual string UploadKey { get; set; }

        /// <summary>
        /// 命中秒传时的文件id
        /// </summary>
        [JsonPropertyName("fileid")]
        [JsonProperty("fileid")]
        public virtual string FileId { get; set; }
    }
}
