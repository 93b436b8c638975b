/*
 * Settings for the messaging service in one of two modes: an in-house app that needs CorpId and
 * CorpSecret, or a third-party suite that needs SuiteId, SuiteSecret, SuiteTicket and
 * PermanentCode. All credentials are nullable and nothing here checks them; only Enabled carries
 * Required.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RenneVik.Wechat.Configuration
{
    public class WechatWorkOptions
    {
        [DisplayName("是否启用")]
        [Display(Name = "是否启用", Description = "是否启用企业微信服务")]
        [Required]
        public bool Enabled { get; set; } = false;

        /// <summary>
        /// Holds the type's default until configuration sets it; the null-forgiving operator only
        /// silences nullable warnings.
        /// </summary>
        public WechatWorkMode Mode { get; set; } = default!;

        // 企业内部应用模式配置
        [DisplayName("企业ID")]
        [Display(Name = "企业ID", Description = "企业内部应用所需参数")]
        public string? CorpId { get; set; }

        [DisplayName("应用凭证密钥")]
        [Display(Name = "应用凭证密钥")]
        public string? CorpSecret { get; set; }

        // 第三方应用（套件）模式配置
        [DisplayName("套件ID")]
        [Display(Name = "套件ID", Description = "第三方应用（套件）所需参数")]
        public string? SuiteId { get; set; }

        [DisplayName("套件密钥")]
        [Display(Name = "套件密钥", Description = "第三方应用（套件）所需参数")]
        public string? SuiteSecret { get; set; }

        [DisplayName("套件票据")]
        [Display(Name = "套件票据", Description = "第三方应用（套件）所需参数")]
        public string? SuiteTicket { get; set; }

        [DisplayName("企业永久授权码")]
        [Display(Name = "企业永久授权码", Description = "用于获取企业access_token")]
        public string? PermanentCode { get; set; }

        /// <summary>
        /// Every instance starts with the same fixed text, so two tenants that both keep the
        /// default share one prefix.
        /// </summary>
        [DisplayName("缓存前缀")]
        [Display(Name = "缓存前缀", Description = "用于区分不同租户")]
        public string CacheKeyPrefix { get; set; } = "WechatWork_AccessToken";

        [DisplayName("接口地址")]
        [Display(Name = "接口地址", Description = "企业微信服务端API的地址")]
        public string BaseUrl { get; set; } = "https://qyapi.weixin.qq.com";
    }
}
