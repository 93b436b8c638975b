using System.ComponentModel;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 授权模式
/// </summary>
public enum AuthMode
{
    /// <summary>
    /// 管理员授权
    /// </summary>
    [Description("管理员授权")]
    Admin = 0,

    /// <summary>
    /// 成员授权
    /// </summary>
    [Description("成员授权")]
    Member = 1,
}
