using System.ComponentModel;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 企业授权类型
/// </summary>
public enum SessionAuthType
{
    /// <summary>
    /// 正式授权
    /// </summary>
    [Description("正式授权")]
    Production = 0,

    /// <summary>
    /// 测试授权
    /// </summary>
    [Description("测试授权")]
    Testing = 1,
}
