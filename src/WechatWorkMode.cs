using System.ComponentModel;

namespace RenneVik.Wechat;

/// <summary>
/// 企业微信开发模式
/// </summary>
[Description("企业微信开发模式")]
public enum WechatWorkMode
{
    /// <summary>
    /// 企业内部自建应用
    /// </summary>
    [Description("企业内部自建应用")]
    InternalApp = 0,

    /// <summary>
    /// 第三方应用（套件）
    /// </summary>
    [Description("第三方应用（套件）")]
    ThirdPartyApp = 1
}
