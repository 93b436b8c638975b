/*
 * Exercises the library's WeDrive file calls against the stub: each test creates its own space
 * with zhangsan as member, uploads or creates files in it, then reads them back through file info,
 * file list or permission calls. Uploads land at the space root unless a folder id is given.
 * Errors come back as unsuccessful responses carrying the error code, not as exceptions.
 */
using System.Security.Cryptography;
using System.Text;
using RenneVik.Wechat.WeDrive.Model;
using RenneVik.Wechat.WeDrive.Request;

namespace RenneVik.Wechat.Tests;

[Collection("stub")]
public class FileTests(StubFixture stub)
{
    private readonly IWechatWorkClient client = stub.Client();

    /// <summary>
    /// Sends the whole file base64-encoded in one request; a null fatherid puts the file at the
    /// space root, whose id is the space id.
    /// </summary>
    private async Task<string> UploadAsync(string spaceid, string name, byte[] bytes, string? fatherid = null) =>
        (await client.WeDriveUploadFileAsync(new UploadFileRequest
        {
            SpaceId = spaceid, FatherId = fatherid ?? spaceid, FileName = name, FileBase64Content = Convert.ToBase64String(bytes),
        })).FileId;

    private Task<string> SpaceAsync() => SpaceTests.CreateSpaceAsync(client, "文件", SpaceTests.Member("zhangsan"));

    private async Task<FileItem> InfoAsync(string fileid) =>
        (await client.WeDriveGetFileInfoAsync(new FileInfoRequest { FileId = fileid })).FileInfo;

    [Fact]
    public async Task UploadedFileShowsInInfo()
    {
        var spaceid = await SpaceAsync();
        var bytes = Encoding.UTF8.GetBytes("周报内容");
        var info = await InfoAsync(await UploadAsync(spaceid, "周报.txt", bytes));
        // An uploaded file is expected to report type 2; FileSize is cast so the tuple compares
        // with bytes.Length as ints.
        Assert.Equal(("周报.txt", bytes.Length, spaceid, 2), (info.FileName, (int)info.FileSize, info.FatherId, info.FileType));
        Assert.Equal(Convert.ToHexString(SHA1.HashData(bytes)), info.Sha, ignoreCase: true);
    }

    [Fact]
    public async Task ListSortsAndPages()
    {
        var spaceid = await SpaceAsync();
        // Sizes 3, 9 and 5 bytes make size order differ from name order, so the expected pages
        // show the sort was applied.
        foreach (var (name, size) in new[] { ("a.txt", 3), ("b.txt", 9), ("c.txt", 5) }) await UploadAsync(spaceid, name, new byte[size]);
        var request = new FileListRequest { SpaceId = spaceid, FatherId = spaceid, SortType = 4, Start = 0, Limit = 2 };
        var first = await client.WeDriveGetFileListAsync(request);
        // With SortType 4 the files come back as b (9), c (5), a (3), largest first, and Limit 2
        // ends the first page after c.
        Assert.Equal(new[] { "b.txt", "c.txt" }, first.FileList.Item.Select(i => i.FileName));
        Assert.True(first.HasMore);
        // NextStart from the first page is fed back as Start; the last file alone fills the second
        // page, which reports no more.
        request.Start = first.NextStart;
        var second = await client.WeDriveGetFileListAsync(request);
        Assert.Equal(new[] { "a.txt" }, second.FileList.Item.Select(i => i.FileName));
        Assert.False(second.HasMore);
    }

    [Fact]
    public async Task ChunkedUploadJoinsTheBlocks()
    {
        // 2097152 bytes is 2 MiB, so the 2 * block + 1000 byte file splits into parts of 2097152,
        // 2097152 and 1000 bytes.
        const int block = 2097152;
        var spaceid = await SpaceAsync();
        var bytes = RandomNumberGenerator.GetBytes(2 * block + 1000);
        // The stub checks the last value, the whole file's SHA-1; the others stand for the running states.
        var shas = Enumerable.Range(1, 3).Select(n => Convert.ToHexString(SHA1.HashData(bytes.AsSpan(0, Math.Min(n * block, bytes.Length)))).ToLowerInvariant()).ToArray();
        var init = await client.WeDriveUploadFileInitAsync(new UploadFileInitRequest
        {
            SpaceId = spaceid, FatherId = spaceid, FileName = "大文件.bin", Size = bytes.Length, BlockSha = shas,
        });
        // Part indexes count from 1; for index 3 the length is bytes.Length - 2 * block, the last
        // 1000 bytes.
        for (var index = 1; index <= 3; index++)
        {
            var part = bytes.AsSpan((index - 1) * block, Math.Min(block, bytes.Length - (index - 1) * block)).ToArray();
            Assert.True((await client.WeDriveUploadFilePartAsync(new UploadFilePartRequest
            {
                UploadKey = init.UploadKey, Index = index, FileBase64Content = Convert.ToBase64String(part),
            })).IsSuccessful);
        }
        var finish = await client.WeDriveUploadFileFinishAsync(new UploadFileFinishRequest { UploadKey = init.UploadKey });
        // Compared exactly with the lower-case whole-file hash, so the stored Sha is expected in
        // lower case.
        Assert.Equal(shas[^1], (await InfoAsync(finish.FileId)).Sha);
    }

    [Fact]
    public async Task DownloadUrlWithCookieReturnsTheBytes()
    {
        var bytes = RandomNumberGenerator.GetBytes(4096);
        var download = await client.WeDriveDownloadFileAsync(new DownloadFileRequest { FileId = await UploadAsync(await SpaceAsync(), "a.bin", bytes) });
        // The download URL is fetched with a plain HttpClient, so the cookie the response names
        // must be sent by hand; the stub's download endpoint answers 403 when Drive.Download gives
        // nothing for that cookie.
        using var request = new HttpRequestMessage(HttpMethod.Get, download.DownloadUrl);
        request.Headers.Add("Cookie", $"{download.CookieName}={download.CookieValue}");
        using var response = await new HttpClient().SendAsync(request);
        Assert.Equal(bytes, await response.Content.ReadAsByteArrayAsync());
    }

    [Fact]
    public async Task CreatesFolderAndDoc()
    {
        var spaceid = await SpaceAsync();
        // Type 1 makes a folder and type 3 a doc placed inside it; only the doc is checked for a
        // URL.
        var folder = await client.WeDriveCreateFileAsync(new CreateFileRequest { SpaceId = spaceid, FatherId = spaceid, FileType = 1, FileName = "资料" });
        var doc = await client.WeDriveCreateFileAsync(new CreateFileRequest { SpaceId = spaceid, FatherId = folder.FileId, FileType = 3, FileName = "纪要" });
        Assert.NotEmpty(doc.Url);
        Assert.Equal((1, 3, folder.FileId), ((await InfoAsync(folder.FileId)).FileType, (await InfoAsync(doc.FileId)).FileType, (await InfoAsync(doc.FileId)).FatherId));
    }

    [Fact]
    public async Task RenameReturnsTheNewName()
    {
        var fileid = await UploadAsync(await SpaceAsync(), "旧.txt", [1]);
        var renamed = await client.WeDriveRenameFileAsync(new RenameFileRequest { FileId = fileid, NewName = "新.txt" });
        Assert.Equal("新.txt", renamed.File.FileName);
        Assert.Equal("新.txt", (await InfoAsync(fileid)).FileName);
    }

    [Fact]
    public async Task MoveTakesFilesIntoTheFolderAndRenamesOnClash()
    {
        var spaceid = await SpaceAsync();
        var folder = (await client.WeDriveCreateFileAsync(new CreateFileRequest { SpaceId = spaceid, FatherId = spaceid, FileType = 1, FileName = "归档" })).FileId;
        // The folder already holds an a.txt, so moving another a.txt in with Replace false must
        // rename it to a(1).txt while b.txt keeps its name; items come back in the order of ids.
        await UploadAsync(spaceid, "a.txt", [0], folder);
        var ids = new[] { await UploadAsync(spaceid, "a.txt", [1]), await UploadAsync(spaceid, "b.txt", [2]) };
        var moved = await client.WeDriveMoveFileAsync(new MoveFileRequest { FatherId = folder, FileId = ids, Replace = false });
        Assert.Equal(new[] { ("a(1).txt", folder), ("b.txt", folder) }, moved.FileList.Item.Select(i => (i.FileName, i.FatherId)));
    }

    [Fact]
    public async Task DeletedFilesAreGone()
    {
        var spaceid = await SpaceAsync();
        var ids = new[] { await UploadAsync(spaceid, "a.txt", [1]), await UploadAsync(spaceid, "b.txt", [2]) };
        Assert.True((await client.WeDriveDeleteFileAsync(new DeleteFileRequest { FileId = ids })).IsSuccessful);
        var list = await client.WeDriveGetFileListAsync(new FileListRequest { SpaceId = spaceid, FatherId = spaceid, SortType = 1, Limit = 100 });
        Assert.Empty(list.FileList.Item);
    }

    [Fact]
    public async Task AclChangesShowInPermissions()
    {
        var fileid = await UploadAsync(await SpaceAsync(), "a.txt", [1]);
        // lisi gets auth 4 and wangwu the default 1; members are expected back in the order added.
        await client.WeDriveAddFileAclAsync(new AddFileAclRequest { FileId = fileid, AuthInfo = [SpaceTests.Member("lisi", 4), SpaceTests.Member("wangwu")] });
        var added = await client.WeDriveGetFilePermissionAsync(new FilePermissionRequest { FileId = fileid });
        Assert.Equal(new[] { ("lisi", 4), ("wangwu", 1) }, added.FileMemberList.Select(m => (m.UserId!, m.Auth ?? 0)));
        // zhangsan was never added to the file, so he shows only in the access inherited from the
        // space.
        Assert.Equal("zhangsan", added.InheritFatherAuth.AuthList.Single().UserId);
        // Removal names the user with a null auth; only wangwu should remain.
        await client.WeDriveDeleteFileAclAsync(new DeleteFileAclRequest { FileId = fileid, AuthInfo = [SpaceTests.Member("lisi", null)] });
        var removed = await client.WeDriveGetFilePermissionAsync(new FilePermissionRequest { FileId = fileid });
        Assert.Equal("wangwu", removed.FileMemberList.Single().UserId);
    }

    [Fact]
    public async Task ShareSettingShowsInPermissions()
    {
        var fileid = await UploadAsync(await SpaceAsync(), "a.txt", [1]);
        // AuthScope 2 with Auth 4 is expected to enable internal sharing at auth 4 and leave
        // external sharing off.
        await client.WeDriveSettingFileAsync(new SettingFileRequest { FileId = fileid, AuthScope = 2, Auth = 4 });
        var range = (await client.WeDriveGetFilePermissionAsync(new FilePermissionRequest { FileId = fileid })).ShareRange;
        Assert.Equal((true, 4, false), (range.EnableCorpInternal, range.CorpInternalAuth, range.EnableCorpExternal));
    }

    [Fact]
    public async Task WatermarkSettingKeepsWhatItLeavesOut()
    {
        var fileid = await UploadAsync(await SpaceAsync(), "a.txt", [1]);
        await client.WeDriveSettingFileSecureAsync(new SettingFileSecureRequest { FileId = fileid, Watermark = new Watermark { Text = "内部资料", ShowText = true } });
        var watermark = (await client.WeDriveGetFilePermissionAsync(new FilePermissionRequest { FileId = fileid })).Watermark;
        // Only Text and ShowText were sent; MarginType is expected back as 1, the value left in
        // place.
        Assert.Equal(("内部资料", true, 1), (watermark.Text, watermark.ShowText, watermark.MarginType));
    }

    [Fact]
    public async Task ShareLinkNamesTheFile()
    {
        var fileid = await UploadAsync(await SpaceAsync(), "a.txt", [1]);
        Assert.Contains(fileid, (await client.WeDriveShareFileAsync(new ShareFileRequest { FileId = fileid })).ShareUrl);
    }

    [Fact]
    public async Task UnknownFileComesBackAsAnError()
    {
        var response = await client.WeDriveGetFileInfoAsync(new FileInfoRequest { FileId = "unknown" });
        // The client reports 640004 in the response instead of throwing.
        Assert.Equal((false, 640004), (response.IsSuccessful, response.ErrorCode));
    }
}
