using System.Text.Json.Serialization;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 企业授权会话信息
/// </summary>
public class SessionInfo
{
    /// <summary>
    /// 授权安装的应用 AppId
    /// </summary>
    [JsonPropertyName("appid")]
    [Newtonsoft.Json.JsonProperty("appid")]
    public IEnumerable<long> AppId { get; set; }

    /// <summary>
    /// 授权类型
    /// 0 正式授权， 1 测试授权
    /// </summary>
    [JsonPropertyName("auth_type")]
    [Newtonsoft.Json.JsonProperty("auth_type")]
    public SessionAuthType AuthType { get; set; }
}
