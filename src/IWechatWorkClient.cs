using Furion.DependencyInjection;
using Newtonsoft.Json;

using RenneVik.Client;
using RenneVik.Wechat.Auth.Request;
using RenneVik.Wechat.Auth.Response;
using RenneVik.Wechat.Response;
using RenneVik.Wechat.WeDrive.Request;
using RenneVik.Wechat.WeDrive.Response;

namespace RenneVik.Wechat;

/// <summary>
/// 企业微信客户端
/// </summary>
public interface IWechatWorkClient : IClient, ITransient, IPrivateDependency
{
    #region 第三方套件相关接口

    /// <summary>
    /// 查询应用的权限
    /// </summary>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<PermissionsResponse> QueryAppPermissionsAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取应用的管理员列表
    /// </summary>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    Task<AdminListResponse> GetApplicationAdminsAsync(CancellationToken cancellationToken = default);

    #endregion



    #region 企业微盘空间管理接口

    /// <summary>
    /// 新建微盘空间
    /// https://developer.work.weixin.qq.com/document/path/93898
    /// </summary>
    Task<CreateSpaceResponse> WeDriveCreateSpaceAsync(CreateSpaceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 重命名空间
    /// https://developer.work.weixin.qq.com/document/path/93899
    /// </summary>
    Task<DefaultResponse> WeDriveRenameSpaceAsync(RenameSpaceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 解散空间
    /// https://developer.work.weixin.qq.com/document/path/93900
    /// </summary>
    Task<DefaultResponse> WeDriveDismissSpaceAsync(DismissSpaceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取空间信息
    /// https://developer.work.weixin.qq.com/document/path/93901
    /// </summary>
    Task<SpaceInfoResponse> WeDriveGetSpaceInfoAsync(SpaceInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 增加空间成员
    /// https://developer.work.weixin.qq.com/document/path/93902
    /// </summary>
    Task<DefaultResponse> WeDriveAddSpaceAclAsync(AddSpaceAclRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除空间成员
    /// https://developer.work.weixin.qq.com/document/path/93903
    /// </summary>
    Task<DefaultResponse> WeDriveDeleteSpaceAclAsync(DeleteSpaceAclRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置空间成员权限
    /// https://developer.work.weixin.qq.com/document/path/94021
    /// </summary>
    Task<DefaultResponse> WeDriveSettingSpaceAsync(SettingSpaceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取空间下载/预览地址
    /// https://developer.work.weixin.qq.com/document/path/94023
    /// </summary>
    Task<ShareSpaceResponse> WeDriveShareSpaceAsync(ShareSpaceRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取空间信息（包括空间成员）
    /// </summary>
    Task<SpaceFullInfoResponse> WeDriveGetSpaceFullInfoAsync(SpaceInfoRequest request, CancellationToken cancellationToken = default);

    #endregion



    #region 文件管理

    /// <summary>
    /// 获取文件列表
    /// </summary>
    Task<FileListResponse> WeDriveGetFileListAsync(FileListRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 上传文件
    /// </summary>
    Task<UploadFileResponse> WeDriveUploadFileAsync(UploadFileRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 上传文件(init)
    /// </summary>
    Task<UploadFileInitResponse> WeDriveUploadFileInitAsync(UploadFileInitRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 上传文件(part)
    /// </summary>
    Task<DefaultResponse> WeDriveUploadFilePartAsync(UploadFilePartRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 上传文件(finish)
    /// </summary>
    Task<UploadFileResponse> WeDriveUploadFileFinishAsync(UploadFileFinishRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 下载文件
    /// </summary>
    Task<DownloadFileResponse> WeDriveDownloadFileAsync(DownloadFileRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 新建文档
    /// </summary>
    Task<CreateFileResponse> WeDriveCreateFileAsync(CreateFileRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 重命名文件
    /// https://developer.work.weixin.qq.com/document/path/94183
    /// </summary>
    Task<RenameFileResponse> WeDriveRenameFileAsync(RenameFileRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 移动文件
    /// </summary>
    Task<MoveFileResponse> WeDriveMoveFileAsync(MoveFileRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除文件/目录
    /// </summary>
    Task<DefaultResponse> WeDriveDeleteFileAsync(DeleteFileRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取文件统计
    /// </summary>
    Task<FileInfoResponse> WeDriveGetFileInfoAsync(FileInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 增加文件/目录权限
    /// https://developer.work.weixin.qq.com/document/path/94186
    /// </summary>
    Task<DefaultResponse> WeDriveAddFileAclAsync(AddFileAclRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除文件/目录权限
    /// https://developer.work.weixin.qq.com/document/path/94187
    /// </summary>
    Task<DefaultResponse> WeDriveDeleteFileAclAsync(DeleteFileAclRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置文件/目录权限
    /// https://developer.work.weixin.qq.com/document/path/94188
    /// </summary>
    Task<DefaultResponse> WeDriveSettingFileAsync(SettingFileRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取文件/目录分享链接
    /// </summary>
    Task<ShareFileResponse> WeDriveShareFileAsync(ShareFileRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 批量获取文件最终权限
    /// https://developer.work.weixin.qq.com/document/path/94189
    /// </summary>
    Task<FilePermissionResponse> WeDriveGetFilePermissionAsync(FilePermissionRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置文件查看权限和下载次数
    /// </summary>
    Task<DefaultResponse> WeDriveSettingFileSecureAsync(SettingFileSecureRequest request, CancellationToken cancellationToken = default);

    #endregion
}
