using System.ComponentModel;

namespace RenneVik.Wechat.Auth.Model;

/// <summary>
/// 二维码样式类型
/// </summary>
public enum QRCodeStyle
{
    /// <summary>
    /// 带说明外框的二维码（实体物料）
    /// </summary>
    [Description("带说明外框的二维码（实体物料）")]
    WithFrameForPhysical = 0,

    /// <summary>
    /// 带说明外框的二维码（屏幕类）
    /// </summary>
    [Description("带说明外框的二维码（屏幕类）")]
    WithFrameForScreen = 1,

    /// <summary>
    /// 不带说明外框（小尺寸）
    /// </summary>
    [Description("不带说明外框（小尺寸）")]
    WithoutFrameSmall = 2,

    /// <summary>
    /// 不带说明外框（中尺寸）
    /// </summary>
    [Description("不带说明外框（中尺寸）")]
    WithoutFrameMedium = 3,

    /// <summary>
    /// 不带说明外框（大尺寸）
    /// </summary>
    [Description("不带说明外框（大尺寸）")]
    WithoutFrameLarge = 4,
}
