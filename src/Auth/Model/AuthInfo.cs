using System.Text.Json.Serialization;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 企业授权信息
/// </summary>
public class AuthInfo
{
    /// <summary>
    /// 授权的应用信息，注意是一个数组
    /// 但仅旧的第三方多应用套件授权时，可能存在多个agent。
    /// </summary>
    [JsonPropertyName("agent")]
    [Newtonsoft.Json.JsonProperty("agent")]
    public virtual IEnumerable<AgentInfo> Agent { get; set; }

    /// <summary>
    /// 授权的主应用信息
    /// </summary>
    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public AgentInfo PrimaryAgent => Agent?.FirstOrDefault();
}
