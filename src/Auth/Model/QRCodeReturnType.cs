using System.ComponentModel;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 二维码返回类型
/// </summary>
public enum QRCodeReturnType
{
    /// <summary>
    /// 二维码图片二进制数据
    /// </summary>
    [Description("二维码图片二进制数据")]
    ImageBuffer = 1,

    /// <summary>
    /// 二维码图片URL地址
    /// </summary>
    [Description("二维码图片URL地址")]
    ImageUrl = 2,
}
