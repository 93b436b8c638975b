using System.Text.Json.Serialization;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 企业注册码信息
/// </summary>
public class RegisterCodeInfo
{
    /// <summary>
    /// 注册码，30分钟内有效
    /// </summary>
    [JsonPropertyName("register_code")]
    [Newtonsoft.Json.JsonProperty("register_code")]
    public virtual string RegisterCode { get; set; }

    /// <summary>
    /// 模板ID
    /// </summary>
    [JsonPropertyName("template_id")]
    [Newtonsoft.Json.JsonProperty("template_id")]
    public virtual string TemplateId { get; set; }

    /// <summary>
    /// 服务商自定义的注册状态参数，对应管理员审批后回调通知的授权码中的state参数
    /// 长度不可超过1024B
    /// </summary>
    [JsonPropertyName("state")]
    [Newtonsoft.Json.JsonProperty("state")]
    public virtual string State { get; set; }
}
