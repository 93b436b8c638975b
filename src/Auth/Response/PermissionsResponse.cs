/*
 * Response listing the permission codes granted to the app, read from app_permissions.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using RenneVik.Wechat.Response;

namespace RenneVik.Wechat.Auth.Response
{
    /// <summary>
    /// AppPermissions has no initializer, so it stays null rather than empty when the key is
    /// missing.
    /// </summary>
    public class PermissionsResponse: BaseResponse
    {
        /// <summary>
        /// 授权任务后，应用被授予的指令集
        /// </summary>
        [JsonPropertyName("app_permissions")]
        [JsonProperty("app_permissions")]
        public virtual IEnumerable<string> AppPermissions { get; set; }
    }
}
