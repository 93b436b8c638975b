/*
 * Supplies an access token asynchronously, and callers may cancel the request.
 */
namespace RenneVik.Wechat;

/// <summary>
/// 访问凭证提供程序
/// </summary>
public interface ITokenProvider
{
    Task<string> GetAccessTokenAsync(CancellationToken cancellationToken = default);
}
