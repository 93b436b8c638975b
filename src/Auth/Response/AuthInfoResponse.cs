/*
 * Response describing an app's authorization in a corp: the authorizing corp, the granted app
 * details, and the dealer corp for custom-developed apps, each a nested object under its own key.
 */
using System.Text.Json.Serialization;

using Newtonsoft.Json;
using RenneVik.Wechat.Auth.Model;
using RenneVik.Wechat.Response;

namespace RenneVik.Wechat.Auth.Response
{
    /// <summary>
    /// None of the nested objects has an initializer, so each stays null when its key is absent.
    /// </summary>
    public class AuthInfoResponse : BaseResponse
    {
        /// <summary>
        /// 代开发自建应用的企业信息
        /// </summary>
        [JsonPropertyName("dealer_corp_info")]
        [JsonProperty("dealer_corp_info")]
        public virtual SimpleCorpInfo DealerCorpInfo { get; set; }

        /// <summary>
        /// 授权企业信息
        /// </summary>
        [JsonPropertyName("auth_corp_info")]
        [JsonProperty("auth_corp_info")]
        public virtual CorpInfo AuthCorpInfo { get; set; }

        /// <summary>
        /// 授权的应用信息
        /// </summary>
        [JsonPropertyName("auth_info")]
        [JsonProperty("auth_info")]
        public virtual Model.AuthInfo AuthInfo { get; set; }
    }
}
