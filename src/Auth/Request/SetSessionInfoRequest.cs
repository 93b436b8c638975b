/*
 * Request body that pairs a pre-auth code with session settings, using the same JSON names for
 * System.Text.Json and Newtonsoft.
 */
using System.Text.Json.Serialization;

using RenneVik.Wechat.Auth.Model;

namespace RenneVik.Wechat.Auth.Request;

public class SetSessionInfoRequest
{
    [JsonPropertyName("pre_auth_code")]
    [Newtonsoft.Json.JsonProperty("pre_auth_code")]
    public string PreAuthCode { get; set; }

    [JsonPropertyName("session_info")]
    [Newtonsoft.Json.JsonProperty("session_info")]
    public SessionInfo SessionInfo { get; set; }
}
