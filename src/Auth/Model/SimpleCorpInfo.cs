using System.Text.Json.Serialization;
using JsonNameAttribute = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 企业信息
/// </summary>
public class SimpleCorpInfo
{
    /// <summary>
    /// 授权方corpid
    /// </summary>
    [JsonName("corpid")]
    [Newtonsoft.Json.JsonProperty("corpid")]
    public virtual string CorpId { get; set; }

    /// <summary>
    /// 授权企业在微信的全称
    /// </summary>
    [JsonName("corp_name")]
    [Newtonsoft.Json.JsonProperty("corp_name")]
    public virtual string CorpName { get; set; }

    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public string Summary => $"{CorpName} ({CorpId})";
}
