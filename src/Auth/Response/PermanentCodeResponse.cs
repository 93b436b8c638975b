/*
 * Result of exchanging a temporary auth code for a permanent one. It holds the authorized corp's
 * access token and its lifetime, the permanent code, corp and admin details, a registration code,
 * and the state echoed from the install link. Reading uses every key as named; the ignore settings
 * only affect writing, under both Newtonsoft.Json and System.Text.Json.
 */
using System.Text.Json.Serialization;
using RenneVik.Wechat.Auth.Model;
using RenneVik.Wechat.Response;

using Newtonsoft.Json;

namespace RenneVik.Wechat.Auth.Response
{
    /// <summary>
    /// When written, a null AccessToken, AuthUserInfo or RegisterCodeInfo is dropped, and ExpiresIn
    /// is dropped when it is 0, so a response with expires_in 0 serializes without that key and
    /// reads back as 0. PermanentCode, AuthCorpInfo and State have no ignore setting of their own.
    /// The System.Text.Json ignore attribute is written with its namespace because both libraries
    /// define a JsonIgnore attribute and both are imported.
    /// </summary>
    public class PermanentCodeResponse : BaseResponse
    {
        /// <summary>
        /// 授权方（企业）access_token，最长为512字节
        /// </summary>
        [JsonPropertyName("access_token")]
        [JsonProperty("access_token", NullValueHandling = NullValueHandling.Ignore)]
        [System.Text.Json.Serialization.JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public virtual string AccessToken { get; set; }

        /// <summary>
        /// 授权方（企业）access_token超时时间
        /// </summary>
        [JsonPropertyName("expires_in")]
        [JsonProperty("expires_in", NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore)]
        [System.Text.Json.Serialization.JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
        public virtual int ExpiresIn { get; set; }


        /// <summary>
        /// 企业微信永久授权码，最长为512字节。不可缓存该结果，第三方需要自行保存企业永久授权码
        /// </summary>
        [JsonPropertyName("permanent_code")]
        [JsonProperty("permanent_code")]
        public virtual string PermanentCode { get; set; }

        /// <summary>
        ///授权方企业信息。具体结构见json示例中的结构，其中UserID字段定义见下方。
        /// </summary>
        [JsonPropertyName("auth_corp_info")]
        [JsonProperty("auth_corp_info")]
        public virtual SimpleCorpInfo AuthCorpInfo { get; set; }

        /// <summary>
        /// 授权管理员的信息。请注意，只有设置了“可关注成员”选项的应用才返回该信息。
        /// </summary>
        [JsonPropertyName("auth_user_info")]
        [JsonProperty("auth_user_info", NullValueHandling = NullValueHandling.Ignore)]
        [System.Text.Json.Serialization.JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public virtual UserInfo AuthUserInfo { get; set; }

        /// <summary>
        /// 返回客户安装应用返回的注册码
        /// </summary>
        [JsonPropertyName("register_code_info")]
        [JsonProperty("register_code_info", NullValueHandling = NullValueHandling.Ignore)]
        [System.Text.Json.Serialization.JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public virtual RegisterCodeInfo RegisterCodeInfo { get; set; }

        /// <summary>
        /// 生成授权安装链接时指定的state参数
        /// </summary>
        [JsonPropertyName("state")]
        [JsonProperty("state")]
        public virtual string State { get; set; }
    }

}
