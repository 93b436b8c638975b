using System.Text.Json.Serialization;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 企业名称及简称信息
/// </summary>
public class CorpExName
{
    /// <summary>
    /// 企业名称及曾用名
    /// </summary>
    [JsonPropertyName("name_list")]
    [Newtonsoft.Json.JsonProperty("name_list")]
    public virtual IEnumerable<string> NameList { get; set; }

    /// <summary>
    /// 是否拥有企业简称
    /// </summary>
    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public bool HasShortName => NameList?.Any() == true;
}
