using System.Text.Json.Serialization;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 应用权限
/// </summary>
public class Privilege
{
    /// <summary>
    /// 应用可见范围（部门）
    /// </summary>
    [JsonPropertyName("allow_party")]
    [Newtonsoft.Json.JsonProperty("allow_party")]
    public virtual IEnumerable<long> AllowParty { get; set; }

    /// <summary>
    /// 应用可见范围（标签）
    /// </summary>
    [JsonPropertyName("allow_tag")]
    [Newtonsoft.Json.JsonProperty("allow_tag")]
    public virtual IEnumerable<long> AllowTag { get; set; }

    /// <summary>
    /// 应用可见范围（成员）
    /// </summary>
    [JsonPropertyName("allow_user")]
    [Newtonsoft.Json.JsonProperty("allow_user")]
    public virtual IEnumerable<string> AllowUser { get; set; }

    /// <summary>
    /// 额外通讯录（部门）
    /// </summary>
    [JsonPropertyName("extra_party")]
    [Newtonsoft.Json.JsonProperty("extra_party")]
    public virtual IEnumerable<long> ExtraParty { get; set; }

    /// <summary>
    /// 额外通讯录（成员）
    /// </summary>
    [JsonPropertyName("extra_user")]
    [Newtonsoft.Json.JsonProperty("extra_user")]
    public virtual IEnumerable<string> ExtraUser { get; set; }

    /// <summary>
    /// 额外通讯录（标签）
    /// </summary>
    [JsonPropertyName("extra_tag")]
    [Newtonsoft.Json.JsonProperty("extra_tag")]
    public virtual IEnumerable<long> ExtraTag { get; set; }

    /// <summary>
    /// 应用的通讯录权限
    /// </summary>
    [JsonPropertyName("level")]
    [Newtonsoft.Json.JsonProperty("level")]
    public virtual PrivilegeLevel Level { get; set; }
}
