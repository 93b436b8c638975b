using System.ComponentModel;

namespace RenneVik.Wechat.Cryptography;

/// <summary>
/// 微信加密错误码枚举
/// </summary>
public enum WXBizMsgCryptErrorCode
{
    /// <summary>
    /// 成功
    /// </summary>
    [Description("操作成功")]
    OK = 0,

    /// <summary>
    /// 签名验证失败
    /// </summary>
    [Description("签名验证失败（检查Token/timestamp/nonce参数）")]
    ValidateSignatureError = -40001,

    /// <summary>
    /// XML解析失败
    /// </summary>
    [Description("XML解析失败（检查XML格式）")]
    ParseXmlError = -40002,

    /// <summary>
    /// 计算签名失败
    /// </summary>
    [Description("签名计算失败（SHA1算法异常）")]
    ComputeSignatureError = -40003,

    /// <summary>
    /// 非法AES密钥
    /// </summary>
    [Description("非法的AES密钥（需43位长度）")]
    IllegalAesKey = -40004,

    /// <summary>
    /// CorpID验证失败
    /// </summary>
    [Description("CorpID验证失败（检查AppID/CorpID配置）")]
    ValidateCorpidError = -40005,

    /// <summary>
    /// AES加密失败
    /// </summary>
    [Description("AES加密失败（检查数据长度）")]
    EncryptAESError = -40006,

    /// <summary>
    /// AES解密失败
    /// </summary>
    [Description("AES解密失败（检查密文和密钥）")]
    DecryptAESError = -40007,

    /// <summary>
    /// 缓冲区非法
    /// </summary>
    [Description("数据缓冲区非法（解密长度异常）")]
    IllegalBuffer = -40008,

    /// <summary>
    /// Base64编码失败
    /// </summary>
    [Description("Base64编码失败（检查输入数据）")]
    EncodeBase64Error = -40009,

    /// <summary>
    /// Base64解码失败
    /// </summary>
    [Description("Base64解码失败（检查密文格式）")]
    DecodeBase64Error = -40010
}
