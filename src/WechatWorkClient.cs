/*
 * Sends each WeChat Work server API call as an HTTP POST with a JSON body and returns the reply
 * parsed into a typed response. Each public method only fixes a path under cgi-bin and a response
 * type, then hands off to PostAsync. PostAsync asks the token provider for an access_token, puts
 * it in the query string, and serializes the request and reads the reply with Newtonsoft. The
 * client keeps no state of its own between calls: token caching lives in the provider and HTTP
 * handlers in the factory. A nonzero errcode from the server comes back inside the returned
 * object, and nothing here throws on it.
 */
using System.Text;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using RenneVik.Wechat.Auth.Response;
using RenneVik.Wechat.Configuration;
using RenneVik.Wechat.Response;
using RenneVik.Wechat.WeDrive.Request;
using RenneVik.Wechat.WeDrive.Response;

namespace RenneVik.Wechat;

/// <summary>
/// 企业微信客户端：以JSON提交请求至企业微信服务端API，并读取其响应
/// </summary>
public class WechatWorkClient(IHttpClientFactory httpClientFactory, IOptions<WechatWorkOptions> options, ITokenProvider tokenProvider) : IWechatWorkClient
{
    /// <summary>
    /// Nulls are dropped from request bodies, so request properties left unset are left out of the
    /// JSON instead of being sent as null. Only serialization uses these settings. Replies are read
    /// with Newtonsoft's defaults, which follow the [JsonProperty] names on the response models,
    /// for example has_more into HasMore.
    /// </summary>
    private static readonly JsonSerializerSettings JsonSettings = new() { NullValueHandling = NullValueHandling.Ignore };

    /// <summary>
    /// The two agent calls take no parameters, so they post an empty anonymous object, which
    /// serializes to {}.
    /// </summary>
    public Task<PermissionsResponse> QueryAppPermissionsAsync(CancellationToken cancellationToken = default)
        => PostAsync<PermissionsResponse>("agent/get_permissions", new { }, cancellationToken);

    public Task<AdminListResponse> GetApplicationAdminsAsync(CancellationToken cancellationToken = default)
        => PostAsync<AdminListResponse>("agent/get_admin_list", new { }, cancellationToken);

    public Task<CreateSpaceResponse> WeDriveCreateSpaceAsync(CreateSpaceRequest request, CancellationToken cancellationToken = default)
        => PostAsync<CreateSpaceResponse>("wedrive/space_create", request, cancellationToken);

    public Task<DefaultResponse> WeDriveRenameSpaceAsync(RenameSpaceRequest request, CancellationToken cancellationToken = default)
        => PostAsync<DefaultResponse>("wedrive/space_rename", request, cancellationToken);

    public Task<DefaultResponse> WeDriveDismissSpaceAsync(DismissSpaceRequest request, CancellationToken cancellationToken = default)
        => PostAsync<DefaultResponse>("wedrive/space_dismiss", request, cancellationToken);

    public Task<SpaceInfoResponse> WeDriveGetSpaceInfoAsync(SpaceInfoRequest request, CancellationToken cancellationToken = default)
        => PostAsync<SpaceInfoResponse>("wedrive/space_info", request, cancellationToken);

    public Task<DefaultResponse> WeDriveAddSpaceAclAsync(AddSpaceAclRequest request, CancellationToken cancellationToken = default)
        => PostAsync<DefaultResponse>("wedrive/space_acl_add", request, cancellationToken);

    public Task<DefaultResponse> WeDriveDeleteSpaceAclAsync(DeleteSpaceAclRequest request, CancellationToken cancellationToken = default)
        => PostAsync<DefaultResponse>("wedrive/space_acl_del", request, cancellationToken);

    public Task<DefaultResponse> WeDriveSettingSpaceAsync(SettingSpaceRequest request, CancellationToken cancellationToken = default)
        => PostAsync<DefaultResponse>("wedrive/space_setting", request, cancellationToken);

    public Task<ShareSpaceResponse> WeDriveShareSpaceAsync(ShareSpaceRequest request, CancellationToken cancellationToken = default)
        => PostAsync<ShareSpaceResponse>("wedrive/space_share", request, cancellationToken);

    /// <summary>
    /// Takes the same request type as WeDriveGetSpaceInfoAsync but posts to new_space_info, and its
    /// reply is read as SpaceFullInfoResponse, which carries the space's security settings as well.
    /// </summary>
    public Task<SpaceFullInfoResponse> WeDriveGetSpaceFullInfoAsync(SpaceInfoRequest request, CancellationToken cancellationToken = default)
        => PostAsync<SpaceFullInfoResponse>("wedrive/new_space_info", request, cancellationToken);

    public Task<FileListResponse> WeDriveGetFileListAsync(FileListRequest request, CancellationToken cancellationToken = default)
        => PostAsync<FileListResponse>("wedrive/file_list", request, cancellationToken);

    /// <summary>
    /// Sends a whole file in one request; the reply carries only the new fileid.
    /// </summary>
    public Task<UploadFileResponse> WeDriveUploadFileAsync(UploadFileRequest request, CancellationToken cancellationToken = default)
        => PostAsync<UploadFileResponse>("wedrive/file_upload", request, cancellationToken);

    /// <summary>
    /// Starts the three-step upload. The reply either sets HitExist with a FileId already present,
    /// or gives an UploadKey. The client holds no upload state, so the caller keeps that key for
    /// the part and finish calls; the finish call returns the fileid.
    /// </summary>
    public Task<UploadFileInitResponse> WeDriveUploadFileInitAsync(UploadFileInitRequest request, CancellationToken cancellationToken = default)
        => PostAsync<UploadFileInitResponse>("wedrive/file_upload_init", request, cancellationToken);

    public Task<DefaultResponse> WeDriveUploadFilePartAsync(UploadFilePartRequest request, CancellationToken cancellationToken = default)
        => PostAsync<DefaultResponse>("wedrive/file_upload_part", request, cancellationToken);

    public Task<UploadFileResponse> WeDriveUploadFileFinishAsync(UploadFileFinishRequest request, CancellationToken cancellationToken = default)
        => PostAsync<UploadFileResponse>("wedrive/file_upload_finish", request, cancellationToken);

    public Task<DownloadFileResponse> WeDriveDownloadFileAsync(DownloadFileRequest request, CancellationToken cancellationToken = default)
        => PostAsync<DownloadFileResponse>("wedrive/file_download", request, cancellationToken);

    public Task<CreateFileResponse> WeDriveCreateFileAsync(CreateFileRequest request, CancellationToken cancellationToken = default)
        => PostAsync<CreateFileResponse>("wedrive/file_create", request, cancellationToken);

    public Task<RenameFileResponse> WeDriveRenameFileAsync(RenameFileRequest request, CancellationToken cancellationToken = default)
        => PostAsync<RenameFileResponse>("wedrive/file_rename", request, cancellationToken);

    public Task<MoveFileResponse> WeDriveMoveFileAsync(MoveFileRequest request, CancellationToken cancellationToken = default)
        => PostAsync<MoveFileResponse>("wedrive/file_move", request, cancellationToken);

    public Task<DefaultResponse> WeDriveDeleteFileAsync(DeleteFileRequest request, CancellationToken cancellationToken = default)
        => PostAsync<DefaultResponse>("wedrive/file_delete", request, cancellationToken);

    public Task<FileInfoResponse> WeDriveGetFileInfoAsync(FileInfoRequest request, CancellationToken cancellationToken = default)
        => PostAsync<FileInfoResponse>("wedrive/file_info", request, cancellationToken);

    public Task<DefaultResponse> WeDriveAddFileAclAsync(AddFileAclRequest request, CancellationToken cancellationToken = default)
        => PostAsync<DefaultResponse>("wedrive/file_acl_add", request, cancellationToken);

    public Task<DefaultResponse> WeDriveDeleteFileAclAsync(DeleteFileAclRequest request, CancellationToken cancellationToken = default)
        => PostAsync<DefaultResponse>("wedrive/file_acl_del", request, cancellationToken);

    public Task<DefaultResponse> WeDriveSettingFileAsync(SettingFileRequest request, CancellationToken cancellationToken = default)
        => PostAsync<DefaultResponse>("wedrive/file_setting", request, cancellationToken);

    public Task<ShareFileResponse> WeDriveShareFileAsync(ShareFileRequest request, CancellationToken cancellationToken = default)
        => PostAsync<ShareFileResponse>("wedrive/file_share", request, cancellationToken);

    public Task<FilePermissionResponse> WeDriveGetFilePermissionAsync(FilePermissionRequest request, CancellationToken cancellationToken = default)
        => PostAsync<FilePermissionResponse>("wedrive/get_file_permission", request, cancellationToken);

    public Task<DefaultResponse> WeDriveSettingFileSecureAsync(SettingFileSecureRequest request, CancellationToken cancellationToken = default)
        => PostAsync<DefaultResponse>("wedrive/file_secure_setting", request, cancellationToken);

    /// <summary>
    /// Every public call goes through here: get a token, build the URL, post the JSON, and
    /// deserialize the body into T.
    /// </summary>
    private async Task<T> PostAsync<T>(string path, object request, CancellationToken cancellationToken)
    {
        // Runs on every call. The provider answers from its memory cache until the token expires,
        // so this normally adds no request.
        var token = await tokenProvider.GetAccessTokenAsync(cancellationToken);
        // TrimEnd lets BaseUrl end with or without a slash and still yields a single slash before
        // cgi-bin. The token is escaped so that reserved characters in it cannot break the query
        // string.
        var url = $"{options.Value.BaseUrl.TrimEnd('/')}/cgi-bin/{path}?access_token={Uri.EscapeDataString(token)}";
        // Serialized with JsonSettings so unset properties are left out, and sent as UTF-8
        // application/json.
        var content = new StringContent(JsonConvert.SerializeObject(request, JsonSettings), Encoding.UTF8, "application/json");
        // A client is taken from the factory per call, and the factory pools the handlers
        // underneath. The body is parsed whatever the HTTP status is, and the response is disposed
        // only after its body has been read.
        using var response = await httpClientFactory.CreateClient().PostAsync(url, content, cancellationToken);
        // The errcode is not checked here; callers test the fields T inherits from BaseResponse.
        return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync(cancellationToken))!;
    }
}
