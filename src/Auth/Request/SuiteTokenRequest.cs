using System.Text.Json.Serialization;
using JsonNameAttribute = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace RenneVik.Wechat.Auth.Request;

public class SuiteTokenRequest
{
    [JsonName("suite_id")]
    [Newtonsoft.Json.JsonProperty("suite_id")]
    public string SuiteId { get; set; }

    [JsonName("suite_secret")]
    [Newtonsoft.Json.JsonProperty("suite_secret")]
    public string SuiteSecret { get; set; }

    [JsonName("suite_ticket")]
    [Newtonsoft.Json.JsonProperty("suite_ticket")]
    public string SuiteTicket { get; set; }
}
