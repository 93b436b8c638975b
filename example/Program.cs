// A short run of the library against the stub server: a token, the app's permissions and admins, and a
// WeDrive space with one uploaded file, listed back.
using System.Text;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using RenneVik.Wechat;
using RenneVik.Wechat.Configuration;
using RenneVik.Wechat.Response;
using RenneVik.Wechat.WeDrive.Request;

// The ! accepts a null result from Get, so a configuration without matching keys fails on the next
// line instead.
var settings = new ConfigurationBuilder().SetBasePath(AppContext.BaseDirectory).AddJsonFile("appsettings.json").Build().Get<WechatWorkConfiguration>()!;
var services = new ServiceCollection();
// Only the WechatWork section is registered, wrapped in IOptions, so consumers resolve that
// subsection.
services.AddSingleton(Options.Create(settings.WechatWork!));
services.AddMemoryCache().AddHttpClient();
services.AddTransient<ITokenProvider, WechatWorkTokenProvider>().AddTransient<IWechatWorkClient, WechatWorkClient>();
using var provider = services.BuildServiceProvider();
var client = provider.GetRequiredService<IWechatWorkClient>();

try
{
    // A failed token fetch stops the run before any API call; only InvalidOperationException is
    // handled.
    Console.WriteLine($"{settings.WechatWork!.Mode} access_token: {await provider.GetRequiredService<ITokenProvider>().GetAccessTokenAsync()}");
}
catch (InvalidOperationException e)
{
    Console.WriteLine(e.Message);
    return;
}
// ?? [] replaces a null list with an empty one, since string.Join throws on a null collection.
Console.WriteLine($"应用权限: {string.Join(", ", Report(await client.QueryAppPermissionsAsync()).AppPermissions ?? [])}");
Console.WriteLine($"应用管理员: {string.Join(", ", Report(await client.GetApplicationAdminsAsync()).Admin?.Select(a => $"{a.UserId} ({a.AuthType})") ?? [])}");
// Report only prints failures, so later steps still run with whatever SpaceId was read.
var spaceid = Report(await client.WeDriveCreateSpaceAsync(new CreateSpaceRequest { SpaceName = "示例空间" })).SpaceId;
Console.WriteLine($"新建空间: {spaceid}");
var content = Convert.ToBase64String(Encoding.UTF8.GetBytes("你好，企业微信微盘"));
// Setting FatherId to the space id places the file in the space root.
var fileid = Report(await client.WeDriveUploadFileAsync(new UploadFileRequest { SpaceId = spaceid, FatherId = spaceid, FileName = "hello.txt", FileBase64Content = content })).FileId;
Console.WriteLine($"上传文件: {fileid}");
// SortType 1 sorts by name ascending; Start stays 0, so only the first page of up to 100 items is
// read.
var list = Report(await client.WeDriveGetFileListAsync(new FileListRequest { SpaceId = spaceid, FatherId = spaceid, SortType = 1, Limit = 100 }));
foreach (var item in list.FileList?.Item ?? []) Console.WriteLine($"空间文件: {item.FileName}, {item.FileSize} 字节, sha1 {item.Sha}");

// Report is generic so callers get their concrete response type back and can read fields like
// SpaceId without a cast.
static T Report<T>(T response) where T : BaseResponse
{
    if (!response.IsSuccessful) Console.WriteLine($"{typeof(T).Name}: errcode={response.ErrorCode}, errmsg={response.ErrorMessage}");
    return response;
}
