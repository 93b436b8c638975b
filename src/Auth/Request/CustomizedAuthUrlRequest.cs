/*
 * Request body for a custom install link. The State set here is what PermanentCodeResponse.State
 * later reports, and TemplateIdList is nullable and may be left unset.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.Auth.Request
{
    public class CustomizedAuthUrlRequest
    {
        /// <summary>
        /// 第三方自定义的state参数，企业和服务商可据此校验安装来源合法性
        /// </summary>
        [JsonPropertyName("state")]
        [JsonProperty("state")]
        public string State { get; set; }

        /// <summary>
        /// 参数模板ID列表，用于在授权页区分预设参数集。DefaultTmpl为默认参数模板
        /// </summary>
        [JsonPropertyName("templateid_list")]
        [JsonProperty("templateid_list")]
        public IEnumerable<string>? TemplateIdList { get; set; }
    }
}
