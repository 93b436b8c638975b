using System.ComponentModel;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 认证主体类型
/// </summary>
public enum SubjectType
{
    /// <summary>
    /// 企业
    /// </summary>
    [Description("企业")]
    Enterprise = 1,

    /// <summary>
    /// 政府或事业单位
    /// </summary>
    [Description("政府及事业单位")]
    Government = 2,

    /// <summary>
    /// 其他组织
    /// </summary>
    [Description("其他组织")]
    Other = 3,

    /// <summary>
    /// 团队号
    /// </summary>
    [Description("团队号")]
    Team = 4
}
