using System.ComponentModel;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 应用共享类型
/// </summary>
public enum ShareType
{
    /// <summary>
    /// 企业互联
    /// </summary>
    [Description("企业互联")]
    EnterpriseInterconnect = 0,

    /// <summary>
    /// 供应链上下游
    /// </summary>
    [Description("供应链上下游")]
    SupplyChainPartner = 1,
}
