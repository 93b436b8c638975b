using System.Text.Json.Serialization;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 用户信息
/// </summary>
public class UserInfo
{
    /// <summary>
    /// 授权管理员的userid
    /// </summary>
    [JsonPropertyName("userid")]
    [Newtonsoft.Json.JsonProperty("userid")]
    public virtual string UserId { get; set; }

    /// <summary>
    /// 授权管理员的open_userid
    /// </summary>
    [JsonPropertyName("open_userid")]
    [Newtonsoft.Json.JsonProperty("open_userid")]
    public virtual string OpenUserId { get; set; }

    /// <summary>
    /// 授权管理员的姓名
    /// </summary>
    [JsonPropertyName("name")]
    [Newtonsoft.Json.JsonProperty("name")]
    public virtual string Name { get; set; }

    /// <summary>
    /// 授权管理员头像图片的URL地址，可用于显示头像
    /// 当管理员没有头像时，该参数为空
    /// </summary>
    [JsonPropertyName("avatar")]
    [Newtonsoft.Json.JsonProperty("avatar")]
    public virtual string Avatar { get; set; }
}
