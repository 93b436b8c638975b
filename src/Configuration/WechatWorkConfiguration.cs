/*
 * Wraps the service options in one nullable WechatWork property.
 */
namespace RenneVik.Wechat.Configuration
{
    public class WechatWorkConfiguration
    {
        public WechatWorkOptions? WechatWork { get; set; }
    }
}
