/*
 * Space details extended with the space's security settings, read from secure_setting alongside
 * the inherited ID, name, auth list and type.
 */
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using RenneVik.Wechat.WeDrive.Model;

namespace RenneVik.Wechat.WeDrive.Model
{
    public class SpaceFullInfo : SpaceInfo
    {
        /// <summary>
        /// 安全设置信息
        /// </summary>
        [JsonPropertyName("secure_setting")]
        [JsonProperty("secure_setting")]
        public SecureSetting SecureSetting { get; set; }
    }
}
