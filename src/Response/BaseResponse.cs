using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace RenneVik.Wechat.Response
{
    /// <summary>
    ///     响应基类
    /// </summary>
    public abstract class BaseResponse : IResponse, IEntity
    {
        /// <summary>
        /// 返回码。 
        /// </summary>
        [JsonPropertyName("errcode")]
        [JsonProperty("errcode")]
        public virtual int ErrorCode { get; set; }

        /// <summary>
        /// 对返回码的文本描述内容。
        /// </summary>
        [JsonPropertyName("errmsg")]
        [JsonProperty("errmsg")]
        public virtual string ErrorMessage { get; set; }


        /// <summary>
        ///     业务处理步骤是否成功,取决于接口返回的errcode是否为0
        /// </summary>
        [IgnoreDataMember]
        [Newtonsoft.Json.JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public bool IsSuccessful => ErrorCode == 0;
    }
}
