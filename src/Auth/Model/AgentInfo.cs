using System.Text.Json.Serialization;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 授权应用信息
/// </summary>
public class AgentInfo
{
    /// <summary>
    /// 授权方应用id
    /// </summary>
    [JsonPropertyName("agentid")]
    public virtual long AgentId { get; set; }

    /// <summary>
    /// 授权方应用名字
    /// </summary>
    [JsonPropertyName("name")]
    [Newtonsoft.Json.JsonProperty("name")]
    public virtual string Name { get; set; }

    /// <summary>
    /// 授权方应用方形头像
    /// </summary>
    [JsonPropertyName("square_logo_url")]
    [Newtonsoft.Json.JsonProperty("square_logo_url")]
    public virtual string SquareLogoUrl { get; set; }

    /// <summary>
    /// 授权方应用圆形头像
    /// </summary>
    [JsonPropertyName("round_logo_url")]
    [Newtonsoft.Json.JsonProperty("round_logo_url")]
    public virtual string RoundLogoUrl { get; set; }

    /// <summary>
    /// 所属原应用AppId
    /// </summary>
    [JsonPropertyName("appid")]
    [Newtonsoft.Json.JsonProperty("appid")]
    public virtual long AppId { get; set; }

    /// <summary>
    /// 授权模式
    /// 0，管理员授权：该应用由授权管理员选择授权使用
    /// 1，成员授权：成员扫码进行快速授权
    /// 该值为null时，表示该第三方应用已被转移，授权状态由新的拥有者控制。
    /// </summary>
    [JsonPropertyName("auth_mode")]
    [Newtonsoft.Json.JsonProperty("auth_mode", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    [JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    public virtual AuthMode? AuthMode { get; set; }

    /// <summary>
    /// 是否是自定义开发的私有化应用（如企业自建应用）
    /// </summary>
    [JsonPropertyName("is_customized_app")]
    [Newtonsoft.Json.JsonProperty("is_customized_app", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    [JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    public virtual bool? IsCustomizedApp { get; set; }


    /// <summary>
    /// 应用对用户、部门的可见范围
    /// 该值仅在授权管理员确权前返回
    /// </summary>
    [JsonPropertyName("privilege")]
    [Newtonsoft.Json.JsonProperty("privilege", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    [JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    public virtual Privilege Privilege { get; set; }

    /// <summary>
    /// 应用的共享来源
    /// shared_from字段只在第三方应用被共享的时候返回，如果没有这个字段表示应用完整的被授权企业安装
    /// </summary>
    [JsonPropertyName("shared_from")]
    [Newtonsoft.Json.JsonProperty("shared_from", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    public virtual SharedFrom SharedFrom { get; set; }
}
