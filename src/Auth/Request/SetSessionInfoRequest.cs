using System.Text.Json.Serialization;
using JsonNameAttribute = System.Text.Json.Serialization.JsonPropertyNameAttribute;

using RenneVik.Wechat.Auth.Model;

namespace RenneVik.Wechat.Auth.Request;

public class SetSessionInfoRequest
{
    [JsonName("pre_auth_code")]
    [Newtonsoft.Json.JsonProperty("pre_auth_code")]
    public string PreAuthCode { get; set; }

    [JsonName("session_info")]
    [Newtonsoft.Json.JsonProperty("session_info")]
    public SessionInfo SessionInfo { get; set; }
}
