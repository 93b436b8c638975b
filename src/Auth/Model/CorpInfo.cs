using System.Text.Json.Serialization;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 授权方企业信息
/// </summary>
public class CorpInfo : SimpleCorpInfo
{
    /// <summary>
    /// 授权企业类型
    /// 认证号：verified,
    /// 注册号：unverified
    /// </summary>
    [JsonPropertyName("corp_type")]
    [Newtonsoft.Json.JsonProperty("corp_type")]
    public virtual string CorpType { get; set; }

    /// <summary>
    /// 授权企业方形头像
    /// </summary>
    [JsonPropertyName("corp_square_logo_url")]
    [Newtonsoft.Json.JsonProperty("corp_square_logo_url")]
    public virtual string CorpSquareLogoUrl { get; set; }

    /// <summary>
    /// 授权企业用户规模
    /// </summary>
    [JsonPropertyName("corp_user_max")]
    [Newtonsoft.Json.JsonProperty("corp_user_max")]
    public virtual int CorpUserMax { get; set; }

    /// <summary>
    /// 授权企业的主体名称(仅认证过的企业)
    /// </summary>
    [JsonPropertyName("corp_full_name")]
    [Newtonsoft.Json.JsonProperty("corp_full_name")]
    public virtual string CorpFullName { get; set; }

    /// <summary>
    /// 认证主体类型
    /// 1：企业
    /// 2：政府以及事业单位
    /// 3：其他组织
    /// 4：团队号
    /// </summary>
    [JsonPropertyName("subject_type")]
    [Newtonsoft.Json.JsonProperty("subject_type")]
    public virtual SubjectType SubjectType { get; set; }

    /// <summary>
    /// 认证到期时间(UTC 时间戳)
    /// 仅认证用户有该字段返回值
    /// </summary>
    [JsonPropertyName("verified_end_time")]
    [Newtonsoft.Json.JsonProperty("verified_end_time")]
    public virtual long VerifiedEndTime { get; set; }

    /// <summary>
    /// 授权企业规模
    /// small，小型
    /// medium，中型
    /// large，大型
    /// xlarge, 超大型
    /// </summary>
    [JsonPropertyName("corp_scale")]
    [Newtonsoft.Json.JsonProperty("corp_scale", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    [JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    public virtual string CorpScale { get; set; }

    /// <summary>
    /// 授权企业行业
    /// 返回code值，具体可参考[行业类型参考](https://developer.work.weixin.qq.com/document/path/90665)
    /// </summary>
    [JsonPropertyName("corp_industry")]
    [Newtonsoft.Json.JsonProperty("corp_industry", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    [JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    public virtual string CorpIndustry { get; set; }

    /// <summary>
    /// 授权企业子行业
    /// 返回code值，具体可参考[行业类型参考](https://developer.work.weixin.qq.com/document/path/90665)
    /// </summary>
    [JsonPropertyName("corp_sub_industry")]
    [Newtonsoft.Json.JsonProperty("corp_sub_industry", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    [JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    public virtual string CorpSubIndustry { get; set; }

    /// <summary>
    /// 授权企业名称及简称
    /// 仅认证企业（字段 "verified"）才返回该字段对象。
    /// 企业没有简称时不返回该参数
    /// </summary>
    [JsonPropertyName("corp_ex_name")]
    [Newtonsoft.Json.JsonProperty("corp_ex_name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    [JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    public virtual CorpExName CorpExName { get; set; }
}
