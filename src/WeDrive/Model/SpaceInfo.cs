using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.WeDrive.Model
{
    /// <summary>
    /// 空间信息
    /// </summary>
    public class SpaceInfo
    {
        /// <summary>
        /// 加密空间id
        /// </summary>
        [JsonPropertyName("spaceid")]
        [JsonProperty("spaceid")]
        public virtual string SpaceId { get; set; }

        /// <summary>
        /// 空间名称，长度限制32字
        /// </summary>
        [JsonPropertyName("space_name")]
        [JsonProperty("space_name")]
        public virtual string SpaceName { get; set; }

        /// <summary>
        /// 空间授权信息，具体见auth_list字段说明。
        /// </summary>
        [JsonPropertyName("auth_list")]
        [JsonProperty("auth_list")]
        public virtual AuthList AuthList { get; set; }

        /// <summary>
        /// 空间类型，取值范围：0：私有空间 1：企业空间 2：协作空间 3：协作子空间 4：我的微盘 
        /// </summary>
        [JsonPropertyName("space_sub_type")]
        [JsonProperty("space_sub_type")]
        public virtual int SpaceSubType { get; set; }
    }
}
