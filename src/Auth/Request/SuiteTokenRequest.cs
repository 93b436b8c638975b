/*
 * Request body that carries the suite id, suite secret and suite ticket under snake_case JSON
 * names, the same for both serializers.
 */
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.Auth.Request;

public class SuiteTokenRequest
{
    [JsonPropertyName("suite_id")]
    [Newtonsoft.Json.JsonProperty("suite_id")]
    public string SuiteId { get; set; }

    [JsonPropertyName("suite_secret")]
    [Newtonsoft.Json.JsonProperty("suite_secret")]
    public string SuiteSecret { get; set; }

    [JsonPropertyName("suite_ticket")]
    [Newtonsoft.Json.JsonProperty("suite_ticket")]
    public string SuiteTicket { get; set; }
}
