/*
 * Checks the login flow and SDK bridge of HUAWEIPlatformCaller. Login goes out through
 * com.rok.kaopu.KaopuNativeLib, and the SDK's JSON answer becomes line-server arguments merged
 * with the AccountProxy values. The tests also cover account switching, reports of user game data
 * and plain calls passed on to the SDK. Each call is read back from AndroidJavaClass.Calls, whose
 * entries hold a class name, a method name and arguments.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using JsonFx.Json;
using GKClient;
using SELSAVIO.MVC;
using Xunit;

public class HUAWEIPlatformCallerTests : GameStateTest
{
    /// <summary>
    /// A successful login answer. Its deepchannel "huawei" selects platform_package 101, as the
    /// channel theory below expects.
    /// </summary>
    private const string UserJson = "{\"verifyurl\":\"token-1\",\"username\":\"arthur\",\"openid\":\"open-1\",\"deepchannel\":\"huawei\"}";

    private readonly HUAWEIPlatformCaller platform = new HUAWEIPlatformCaller();

    /// <summary>
    /// Reads the first recorded call of that method and parses its first argument, the JSON string
    /// sent to the SDK.
    /// </summary>
    private Dictionary<string, object> SentJson(string methodName)
    {
        return JsonReader.Deserialize<Dictionary<string, object>>((string)SdkCalls(methodName)[0].args[0]);
    }

    [Fact]
    public void LoginReachesTheSdkAndItsAnswerFillsTheLineServerArguments()
    {
        // The SDK's answer is simulated by calling the callback directly after the login request,
        // and the line-server arguments are read only after that.
        platform.ILoginPlatForm();
        platform.ILoginPlatFormCallBack(UserJson);
        Dictionary<string, object> args = platform.ILineSvrArgs();

        Assert.Equal("com.rok.kaopu.KaopuNativeLib", Assert.Single(SdkCalls("login")).className);
        Notification login = Assert.Single(notifications);
        Assert.Equal(SDKNotification.NAME, login.Name);
        // A body of true marks a successful login.
        Assert.Equal(true, login.Body);
        Assert.Equal("token-1", args["verifyurl"]);
        Assert.Equal("open-1", args["openid"]);
        Assert.Equal("arthur", args["username"]);
        // The platform field is ChannelConstants.OHTER, even though the answer names the huawei
        // channel.
        Assert.Equal((int)ChannelConstants.OHTER, args["platform"]);
        // User 42, device-1 and wx-1 come from AccountProxy as set by GameStateTest, and
        // is_new_game 1 comes from the NEW_GAME_FLAG preference set there.
        Assert.Equal(42, args["user_id"]);
        Assert.Equal("device-1", args["mobile_id"]);
        Assert.Equal("wx-1", args["wx_id"]);
        Assert.Equal(1, args["is_new_game"]);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void LoginErrorStartsANewSdkLoginAndKeepsTheSwitchFlag(bool switching)
    {
        SDKTrackerCallbacks.Instance.isSwitchAccount = switching;

        // There was no login request before this, so the single login call asserted below is the
        // new login that the error answer starts.
        platform.ILoginPlatFormCallBack("{\"error\":1}");

        Assert.Single(SdkCalls("login"));
        Assert.Empty(notifications);
        // The switch flag comes out as it went in, true or false.
        Assert.Equal(switching, SDKTrackerCallbacks.Instance.isSwitchAccount);
    }

    [Fact]
    public void LoginDuringAnAccountSwitchSkipsTheSdkAndLowersTheFlag()
    {
        SDKTrackerCallbacks.Instance.isSwitchAccount = true;

        // During a switch, no SDK call of any kind is made, yet a successful login is still
        // notified and the flag is lowered.
        platform.ILoginPlatForm();

        Assert.Empty(AndroidJavaClass.Calls);
        Assert.Equal(true, Assert.Single(notifications).Body);
        Assert.False(SDKTrackerCallbacks.Instance.isSwitchAccount);
    }

    [Theory]
    [InlineData("Main", true)]
    [InlineData("Loading", false)]
    public void LoginAnswerDuringAnAccountSwitchClearsTheAccountAndRestarts(string scene, bool notified)
    {
        // The scene in use decides the outcome: in Main a restart_game notification is sent and
        // the scene stays; in any other scene no restart is notified and the active scene ends as
        // Loading.
        SceneManager.LoadScene(scene);
        SDKTrackerCallbacks.Instance.isSwitchAccount = true;

        platform.ILoginPlatFormCallBack(UserJson);

        // The base class set UserID to 42 and MobileID to device-1, so these values show that the
        // account was cleared.
        Assert.Equal(0, AccountProxy.UserID);
        Assert.Null(AccountProxy.MobileID);
        Assert.Equal(notified, notifications.Exists(a => a.Name == "restart_game"));
        Assert.DoesNotContain(notifications, a => a.Name == SDKNotification.NAME);
        Assert.Equal(notified ? scene : "Loading", SceneManager.GetActiveScene().name);
    }

    [Theory]
    [InlineData("huawei", 101)]
    [InlineData("101", 101)]
    [InlineData("nochannel", 113)]
    [InlineData("999", 113)]
    [InlineData(null, 113)]
    public void LineServerArgumentsNameTheChannelPackage(string channel, int package)
    {
        // With null, no answer is given at all, so the arguments are built with no channel and
        // fall back to 113. The name "huawei" or the number "101" gives 101; an unknown name or
        // number gives 113.
        if (channel != null)
        {
            platform.ILoginPlatFormCallBack("{\"verifyurl\":\"t\",\"username\":\"u\",\"openid\":\"o\",\"deepchannel\":\"" + channel + "\"}");
        }

        Assert.Equal(package, platform.ILineSvrArgs()["platform_package"]);
    }

    [Fact]
    public void SwitchUserRunsItsCallbackAndAcceptsNone()
    {
        int runs = 0;

        platform.ISwitchUser(() => runs++);
        // A null callback must be accepted without an exception, while the first call runs its
        // callback once.
        platform.ISwitchUser(null);

        Assert.Equal(1, runs);
    }

    [Theory]
    [InlineData(1, 1)]
    [InlineData(0, 0)]
    public void UploadUserDataReportsOnlyACreatedRole(int newUser, int reports)
    {
        // A newUser of 1 leads to exactly one upLoadUserGameData call with the
        // USER_DATA_CREATE_ROLE type; a newUser of 0 leads to none.
        AccountProxy.newUser = newUser;

        platform.IUploadUserData();

        Assert.Equal(reports, SdkCalls("upLoadUserGameData").Count);
        if (reports == 1)
        {
            Assert.Equal(GKHuawei.USER_DATA_CREATE_ROLE, SdkCalls("upLoadUserGameData")[0].args[1]);
        }
    }

    [Theory]
    [InlineData(55, true, "[KNT]Knights", "Lancelot", "1")]
    [InlineData(55, false, "None", "None", "1")]
    [InlineData(0, true, "None", "None", "0")]
    public void UserGameDataNamesTheAllianceWhenThePlayerIsInOne(int allianceID, bool loaded, string party, string leader, string level)
    {
        PlayerProxy.Instance.allianceID = allianceID;
        // The three cases are these: in an alliance whose data is loaded, the party is
        // "[tag]Name"; in an alliance with no loaded data, "None"; in no alliance (id 0), "None"
        // with guildLevel "0". GuildLevel is "1" whenever allianceID is nonzero.
        AllianceProxy.Instance.alliance = loaded ? new AllianceVO { tag = "KNT", Name = "Knights", leaderName = "Lancelot" } : null;

        // The data type 3 is passed on unchanged as the second SDK argument.
        HUAWEIPlatformCaller.upLoadUserGameData(3);

        Dictionary<string, object> sent = SentJson("upLoadUserGameData");
        Assert.Equal(3, SdkCalls("upLoadUserGameData")[0].args[1]);
        // Most fields go out as strings, while roleLevel and power stay numbers (9 and 3000).
        Assert.Equal("7", sent["serverID"]);
        Assert.Equal("K7", sent["serverName"]);
        Assert.Equal("42", sent["roleId"]);
        Assert.Equal("Arthur", sent["roleName"]);
        Assert.Equal("500", sent["gameRoleBalance"]);
        Assert.Equal("2", sent["vipLevel"]);
        Assert.Equal(9, sent["roleLevel"]);
        Assert.Equal("1000", sent["roleCTime"]);
        Assert.Equal("2000", sent["roleLevelMTime"]);
        Assert.Equal(3000, sent["power"]);
        Assert.Equal(party, sent["partyName"]);
        Assert.Equal(party, sent["guildName"]);
        Assert.Equal(leader, sent["guildLeader"]);
        Assert.Equal(level, sent["guildLevel"]);
    }

    [Fact]
    public void OpenServiceSendsTheServerAndRole()
    {
        HUAWEIPlatformCaller.openService();

        Dictionary<string, object> sent = SentJson("openService");
        Assert.Equal("7", sent["serverID"]);
        Assert.Equal("K7", sent["serverName"]);
        Assert.Equal("42", sent["roleId"]);
        Assert.Equal("Arthur", sent["roleName"]);
    }

    [Fact]
    public void SdkCallsReachTheNamedClassAndMethod()
    {
        HUAWEIPlatformCaller.auth();
        HUAWEIPlatformCaller.logout();
        HUAWEIPlatformCaller.exitGame();
        HUAWEIPlatformCaller.getProductDetail("goods-1");
        // The query calls are recorded too; isAuth goes out as isKPAuth with the argument False.
        Assert.False(HUAWEIPlatformCaller.isLogin());
        Assert.False(HUAWEIPlatformCaller.isAuth());
        HUAWEIPlatformCaller.showFloatView();
        HUAWEIPlatformCaller.closeFloatView();
        HUAWEIPlatformCaller.startYsdkVip();
        HUAWEIPlatformCaller.startYsdkBbs();
        Assert.Equal(0, HUAWEIPlatformCaller.getLoginType());
        HUAWEIPlatformCaller.setScreenCapturerPath("/shots");
        HUAWEIPlatformCaller.setScreenCapturer();
        HUAWEIPlatformCaller.setShareCallBack();

        // The list is compared in order. The account, payment and float-view calls go to
        // KaopuNativeLib; the Ysdk, login-type, screen-capture and share calls go to
        // KaopuPluginNativeLib.
        string native = "com.rok.kaopu.KaopuNativeLib", plugin = "com.rok.kaopu.KaopuPluginNativeLib";
        Assert.Equal(new[]
        {
            native + ".auth()", native + ".logout()", native + ".exitGame()", native + ".getProductDetail(goods-1)",
            native + ".isLogin()", native + ".isKPAuth(False)", native + ".showFloatView()", native + ".closeFloatView()",
            plugin + ".startYsdkVip()", plugin + ".startYsdkBbs()", plugin + ".getLoginType()",
            plugin + ".setScreenCapturerPath(/shots)", plugin + ".setScreenCapturer()", plugin + ".setShareCallBack()",
        }, AndroidJavaClass.Calls.ConvertAll(a => a.className + "." + a.methodName + "(" + string.Join(",", a.args) + ")"));
    }
}
