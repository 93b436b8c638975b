using System.ComponentModel;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 通讯录权限
/// </summary>
public enum PrivilegeLevel
{
    /// <summary>
    /// 代开发应用
    /// </summary>
    [Description("代开发应用")]
    ProxyDev = 0,

    /// <summary>
    /// 通讯录基本信息只读
    /// </summary>
    [Description("通讯录基本信息只读")]
    BasicRead = 1,

    /// <summary>
    /// 通讯录全部信息只读
    /// </summary>
    [Description("通讯录全部信息只读")]
    [Obsolete("该权限已废弃，请使用分级权限控制")]
    FullRead = 2,

    /// <summary>
    /// 通讯录全部信息读写
    /// </summary>
    [Description("通讯录全部信息读写")]
    FullReadWrite = 3,

    /// <summary>
    /// 单个基本信息只读
    /// </summary>
    [Description("单个基本信息只读")]
    SelfRead = 4,

    /// <summary>
    /// 通讯录全部信息只写
    /// </summary>
    [Obsolete("该权限模式存在安全风险，已禁用")]
    [Description("通讯录全部信息只写")]
    FullWrite = 5,
}
