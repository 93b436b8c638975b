using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Response;

namespace RenneVik.Wechat.WeDrive.Response
{
    /// <summary>
    /// 新建空间响应
    /// </summary>
    public class CreateSpaceResponse : BaseResponse
    {
        /// <summary>
        /// 空间id
        /// </summary>
        [JsonPropertyName("spaceid")]
        [JsonProperty("spaceid")]
        public virtual string SpaceId { get; set; }
    }
}
