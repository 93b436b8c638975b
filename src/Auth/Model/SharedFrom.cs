using System.Text.Json.Serialization;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 应用的共享来源
/// </summary>
public class SharedFrom
{
    /// <summary>
    /// 提供共享应用的服务商企业corpid
    /// </summary>
    [JsonPropertyName("corpid")]
    [Newtonsoft.Json.JsonProperty("corpid")]
    public virtual string CorpId { get; set; }

    /// <summary>
    /// 共享类型：
    /// 0 企业互联
    /// 1 供应链上下游
    /// </summary>
    [JsonPropertyName("share_type")]
    [Newtonsoft.Json.JsonProperty("share_type")]
    public virtual ShareType ShareType { get; set; }
}
