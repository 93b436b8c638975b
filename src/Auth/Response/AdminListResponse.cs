/*
 * Response listing the app's admins as AdminInfo entries under the admin key.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using RenneVik.Wechat.Auth.Model;
using RenneVik.Wechat.Response;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RenneVik.Wechat.Auth.Response
{
    public class AdminListResponse : BaseResponse
    {
        /// <summary>
        /// Has no initializer, so it stays null, not empty, when admin is missing.
        /// </summary>
        [JsonPropertyName("admin")]
        [JsonProperty("admin")]
        public virtual IEnumerable<AdminInfo> Admin { get; set; }
    }
}
