/*
 * Exercises the WeDrive space calls against the stub: each test creates a space, changes it
 * through rename, member, setting, share or dismiss calls, and reads it back with space info or
 * full info. Member and CreateSpaceAsync are shared with the file tests, which build their spaces
 * the same way.
 */
using RenneVik.Wechat.WeDrive.Model;
using RenneVik.Wechat.WeDrive.Request;

namespace RenneVik.Wechat.Tests;

[Collection("stub")]
public class SpaceTests(StubFixture stub)
{
    private readonly IWechatWorkClient client = stub.Client();

    /// <summary>
    /// Type 1 with a user id names a single member; auth defaults to 1, and removals pass null
    /// because only the user is needed.
    /// </summary>
    internal static AuthInfo Member(string userid, int? auth = 1) => new() { Type = 1, UserId = userid, Auth = auth };

    internal static async Task<string> CreateSpaceAsync(IWechatWorkClient client, string name, params AuthInfo[] members) =>
        (await client.WeDriveCreateSpaceAsync(new CreateSpaceRequest { SpaceName = name, AuthInfo = members })).SpaceId;

    private async Task<SpaceInfo> InfoAsync(string spaceid) =>
        (await client.WeDriveGetSpaceInfoAsync(new SpaceInfoRequest { SpaceId = spaceid })).SpaceInfo;

    /// <summary>
    /// Ids are sorted so the check does not rest on the order the server returns members in.
    /// </summary>
    private async Task<string[]> MembersAsync(string spaceid) =>
        (await InfoAsync(spaceid)).AuthList.AuthInfo.Select(a => a.UserId!).Order().ToArray();

    [Fact]
    public async Task CreatedSpaceHasItsNameAndMembers()
    {
        var spaceid = await CreateSpaceAsync(client, "项目资料", Member("zhangsan"), Member("lisi", 7));
        var info = await InfoAsync(spaceid);
        Assert.Equal("项目资料", info.SpaceName);
        // Sorted by user id for the same reason; a missing auth reads as 0 and would fail the
        // check.
        Assert.Equal(new[] { ("lisi", 7), ("zhangsan", 1) }, info.AuthList.AuthInfo.Select(a => (a.UserId, a.Auth ?? 0)).OrderBy(a => a.Item1));
    }

    [Fact]
    public async Task RenameShowsInInfo()
    {
        var spaceid = await CreateSpaceAsync(client, "旧名");
        Assert.True((await client.WeDriveRenameSpaceAsync(new RenameSpaceRequest { SpaceId = spaceid, SpaceName = "新名" })).IsSuccessful);
        Assert.Equal("新名", (await InfoAsync(spaceid)).SpaceName);
    }

    [Fact]
    public async Task AddedAndRemovedMembersShowInInfo()
    {
        var spaceid = await CreateSpaceAsync(client, "成员", Member("zhangsan"));
        await client.WeDriveAddSpaceAclAsync(new AddSpaceAclRequest { SpaceId = spaceid, AuthInfo = [Member("lisi"), Member("wangwu")] });
        Assert.Equal(new[] { "lisi", "wangwu", "zhangsan" }, await MembersAsync(spaceid));
        await client.WeDriveDeleteSpaceAclAsync(new DeleteSpaceAclRequest { SpaceId = spaceid, AuthInfo = [Member("zhangsan", null)] });
        Assert.Equal(new[] { "lisi", "wangwu" }, await MembersAsync(spaceid));
    }

    [Fact]
    public async Task SettingChangesOnlyWhatItSets()
    {
        var spaceid = await CreateSpaceAsync(client, "安全");
        await client.WeDriveSettingSpaceAsync(new SettingSpaceRequest { SpaceId = spaceid, EnableWatermark = true });
        // The second call leaves EnableWatermark out, so the watermark set by the first call must
        // survive it.
        await client.WeDriveSettingSpaceAsync(new SettingSpaceRequest { SpaceId = spaceid, DefaultFileScope = 2, BanShareExternal = true });
        var full = (await client.WeDriveGetSpaceFullInfoAsync(new SpaceInfoRequest { SpaceId = spaceid })).SpaceInfo;
        Assert.Equal("安全", full.SpaceName);
        Assert.True(full.SecureSetting.EnableWatermark);
        Assert.Equal(2, full.SecureSetting.DefaultFileScope);
        // BanShareExternal true shows in the full info as EnableShareExternal false.
        Assert.False(full.SecureSetting.EnableShareExternal);
        // Neither call set these two, so they are expected to keep the values true and false.
        Assert.True(full.SecureSetting.EnableShareUrl);
        Assert.False(full.SecureSetting.EnableConfidentialMode);
    }

    [Fact]
    public async Task ShareLinkNamesTheSpace()
    {
        var spaceid = await CreateSpaceAsync(client, "分享");
        Assert.Contains(spaceid, (await client.WeDriveShareSpaceAsync(new ShareSpaceRequest { SpaceId = spaceid })).SpaceShareUrl);
    }

    [Fact]
    public async Task DismissedSpaceIsGone()
    {
        var spaceid = await CreateSpaceAsync(client, "解散");
        Assert.True((await client.WeDriveDismissSpaceAsync(new DismissSpaceRequest { SpaceId = spaceid })).IsSuccessful);
        // A dismissed space answers info with an unsuccessful response, not an exception.
        Assert.False((await client.WeDriveGetSpaceInfoAsync(new SpaceInfoRequest { SpaceId = spaceid })).IsSuccessful);
    }

    [Fact]
    public async Task UnknownSpaceComesBackAsAnError()
    {
        var response = await client.WeDriveGetSpaceInfoAsync(new SpaceInfoRequest { SpaceId = "unknown" });
        Assert.False(response.IsSuccessful);
        // 640001 is the error code expected for a space id the server does not know.
        Assert.Equal(640001, response.ErrorCode);
    }
}
