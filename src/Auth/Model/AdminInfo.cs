using System.Text.Json.Serialization;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 应用管理员信息
/// </summary>
public class AdminInfo
{
    /// <summary>
    /// 管理员的userid，忽略大小写
    /// </summary>
    [JsonPropertyName("userid")]
    [Newtonsoft.Json.JsonProperty("userid")]
    public virtual string UserId { get; set; }

    /// <summary>
    /// 管理员对应用的权限
    /// </summary>
    [JsonPropertyName("auth_type")]
    [Newtonsoft.Json.JsonProperty("auth_type")]
    public virtual AdminAuthType AuthType { get; set; }
}
