/*
 * Holds the corp id and name, mapped from "corpid" and "corp_name" in both serializers, and serves
 * as the base of the fuller corp record.
 */
using System.Text.Json.Serialization;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 企业信息
/// </summary>
public class SimpleCorpInfo
{
    /// <summary>
    /// 授权方corpid
    /// </summary>
    [JsonPropertyName("corpid")]
    [Newtonsoft.Json.JsonProperty("corpid")]
    public virtual string CorpId { get; set; }

    /// <summary>
    /// 授权企业在微信的全称
    /// </summary>
    [JsonPropertyName("corp_name")]
    [Newtonsoft.Json.JsonProperty("corp_name")]
    public virtual string CorpName { get; set; }

    /// <summary>
    /// Neither serializer includes it: CorpName "A" with CorpId "x1" gives "A (x1)".
    /// </summary>
    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public string Summary => $"{CorpName} ({CorpId})";
}
