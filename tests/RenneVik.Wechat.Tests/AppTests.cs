/*
 * Checks that the app permission and admin list calls return exactly what the stub's Stub settings
 * hold: permissions as a string array in order, admins as (userid, auth type) pairs with the
 * configured integer cast to AdminAuthType.
 */
using Microsoft.Extensions.Configuration;
using RenneVik.Wechat.Auth.Model;

namespace RenneVik.Wechat.Tests;

[Collection("stub")]
public class AppTests(StubFixture stub)
{
    [Fact]
    public async Task PermissionsComeBackAsTheServerHoldsThem()
    {
        var response = await stub.Client().QueryAppPermissionsAsync();
        Assert.Equal(stub.Stub.GetSection("Permissions").Get<string[]>(), response.AppPermissions);
    }

    [Fact]
    public async Task AdminsComeBackAsTheServerHoldsThem()
    {
        var response = await stub.Client().GetApplicationAdminsAsync();
        var admins = stub.Stub.GetSection("Admins").GetChildren().Select(a => (a["userid"], (AdminAuthType)int.Parse(a["auth_type"]!)));
        Assert.Equal(admins, response.Admin.Select(a => (a.UserId, a.AuthType)));
    }
}
