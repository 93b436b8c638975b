using System.Text.Json.Serialization;
using JsonNameAttribute = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 应用管理员信息
/// </summary>
public class AdminInfo
{
    /// <summary>
    /// 管理员的userid，忽略大小写
    /// </summary>
    [JsonName("userid")]
    [Newtonsoft.Json.JsonProperty("userid")]
    public virtual string UserId { get; set; }

    /// <summary>
    /// 管理员对应用的权限
    /// </summary>
    [JsonName("auth_type")]
    [Newtonsoft.Json.JsonProperty("auth_type")]
    public virtual AdminAuthType AuthType { get; set; }
}
