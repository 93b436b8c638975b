using System.ComponentModel;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 授权管理权限类型
/// </summary>
public enum AdminAuthType
{
    /// <summary>
    /// 发消息权限
    /// </summary>
    [Description("发消息权限")]
    SendMessage = 0,

    /// <summary>
    /// 管理权限
    /// </summary>
    [Description("管理权限")]
    FullControl = 1,
}
