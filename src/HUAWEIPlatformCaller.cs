/*
 * Connects the game's platform interface to two Android Java classes: each public static wrapper
 * such as pay or logout forwards to a twin ending in 1, which calls a static Java method, mostly
 * of the same name. ILoginPlatForm starts the native login, ILoginPlatFormCallBack stores the
 * returned token, open id, user name and channel, and ILineSvrArgs later sends them to the line
 * server. Payment overrides hand off to HUAWEIPayment.Instance, while upLoadUserGameData and
 * openService turn player, server and alliance data into JSON.
 * SDKTrackerCallbacks.Instance.isSwitchAccount is shared state that changes the path taken by
 * login and its callback.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using JsonFx.Json;
using SELSAVIO.MVC;
using GKClient;
using System.Security.Cryptography;

public class HUAWEIPlatformCaller : IPlatForm
{

	/// <summary>
	/// Resolved once when the class is initialized; KaopuNativeLib takes the auth, login, payment,
	/// upload, exit, product, float view and service calls, KaopuPluginNativeLib the Ysdk, login
	/// type, screen capture and share calls.
	/// </summary>
	private static AndroidJavaClass KaopuPluginNativeLib = new AndroidJavaClass ("com.rok.kaopu.KaopuPluginNativeLib");
	private static AndroidJavaClass KaopuNativeLib = new AndroidJavaClass ("com.rok.kaopu.KaopuNativeLib");


	/// <summary>
	/// Channel codes sent as platform_package; undefine has no explicit value, so it is 113, one
	/// past yxfan, and marks a channel that fails to parse.
	/// </summary>
	enum KAOPU_PACKAGE{
		kaopu = 100,
		huawei = 101,
		ysdk = 102,
		vivo = 103,
		oppo = 104,
		meizu = 105,
		uc =106,
		sanxing = 107,
		test = 108,
		xiaomi = 109,
		xiaoqi = 110,
		quick = 111,
		yxfan = 112,
		undefine,
	}

    public const bool isCNYSDK = false;

    /// <summary>
    /// Filled from the username and deepchannel keys of a successful login callback; before that
    /// they are null.
    /// </summary>
    private string m_UserName;
    private string m_Channel;

	public HUAWEIPlatformCaller()
	{
		
	}

	/// <summary>
	/// auth and login call Java directly, with no twin ending in 1.
	/// </summary>
	public static void auth()
	{
		using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
			KaopuNativeLib.CallStatic("auth");
		}
	}

	public static void login()
	{
		using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
			KaopuNativeLib.CallStatic("login");
		}
	}

	public static void logout1()
	{
		using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
			KaopuNativeLib.CallStatic("logout");
		}
	}

	public static void pay1(string payJson)
	{
		using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
			KaopuNativeLib.CallStatic("pay", payJson);
		}
	}

	/// <summary>
	/// Target of the int overload below, which serializes the role data; type passes through
	/// unchanged.
	/// </summary>
	public static void upLoadUserGameData(string userJson, int type)
	{
		using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
			KaopuNativeLib.CallStatic("upLoadUserGameData", userJson, type);
		}
	}

	public static void exitGame1()
	{
		using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
			KaopuNativeLib.CallStatic("exitGame");
		}
	}

	public static void getProductDetail1(string goodsid)
	{
		using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
			KaopuNativeLib.CallStatic("getProductDetail", goodsid);
		}
	}

	public static bool isLogin1()
	{
		using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
			return KaopuNativeLib.CallStatic<bool>("isLogin");
		}
	}

	/// <summary>
	/// Passes false as the argument to the Java isKPAuth method.
	/// </summary>
	public static bool isAuth1()
	{
		using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
			return KaopuNativeLib.CallStatic<bool>("isKPAuth", false);
		}
	}

	public static void showFloatView1()
	{
		using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
			KaopuNativeLib.CallStatic("showFloatView");
		}
	}

	public static void closeFloatView1()
	{
		using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
			KaopuNativeLib.CallStatic("closeFloatView");
		}
	}

	public static void openService1(string infoJson)
	{
		using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
			KaopuNativeLib.CallStatic("openService", infoJson);
		}
	}

    public static void startYsdkVip1() {
        using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
            KaopuPluginNativeLib.CallStatic("startYsdkVip");
        }
    }

    public static void startYsdkBbs1() {
        using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
            KaopuPluginNativeLib.CallStatic("startYsdkBbs");
        }
    }

    public static int getLoginType1() {
        using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
            return KaopuPluginNativeLib.CallStatic<int>("getLoginType");
        }
    }

    public static void setScreenCapturerPath1(string screenCapturerPath) {
        using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
            KaopuPluginNativeLib.CallStatic("setScreenCapturerPath", screenCapturerPath);
        }
    }

    public static void setScreenCapturer1() {
        using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
            KaopuPluginNativeLib.CallStatic("setScreenCapturer");
        }
    }

    public static void setShareCallBack1() {
        using (var actObj = new AndroidJavaClass(NativeInvoke.unityPlayerClassName)) {
            KaopuPluginNativeLib.CallStatic("setShareCallBack");
        }
    }

	/// <summary>
	/// Public wrappers forward their arguments unchanged to the twins above; openService instead
	/// builds its own JSON.
	/// </summary>
	public static void exitGame(){
		exitGame1();
	}

	public static void pay(string payJson){
		pay1(payJson);
	}

	public static void logout(){
		logout1();
	}

	public static void getProductDetail(string goodsid){
		getProductDetail1(goodsid);
	}
		
	public static bool isAuth(){
		return isAuth1();
	}

	public static bool isLogin(){
		return isLogin1();
	}


	public static void showFloatView(){
		showFloatView1();
	}

	public static void closeFloatView(){
		closeFloatView1();
	}

	/// <summary>
	/// Sends the kingdom id and name and the player's id and name, with both ids as strings, e.g.
	/// kingdom 12 as "12"; GetSelfServerVO must return the player's server, since a null result
	/// throws here.
	/// </summary>
	public static void openService(){
		Dictionary<string, object> serviceInfo = new Dictionary<string, object> ();
		string serverID = GKGameVO.kid.ToString ();
		string serverName = ServerProxy.Instance.GetSelfServerVO ().kingdomName;
		string roleId = AccountProxy.UserID.ToString ();
		string roleName = PlayerProxy.Instance.Name;
		serviceInfo ["serverID"] = serverID;
		serviceInfo ["serverName"] = serverName;
		serviceInfo ["roleId"] = roleId;
		serviceInfo ["roleName"] = roleName;
		string infoJson = JsonWriter.Serialize (serviceInfo);
		openService1 (infoJson);
	}

    public static void startYsdkVip() {
        startYsdkVip1();
    }

    public static void startYsdkBbs() {
        startYsdkBbs1();
    }

    public static int getLoginType() {
       return getLoginType1();
    }

    public static void setScreenCapturerPath(string screenCapturerPath) {
        setScreenCapturerPath1(screenCapturerPath);
    }

    public static void setScreenCapturer() {
        setScreenCapturer1();
    }

    public static void setShareCallBack() {
        setShareCallBack1();
    }


    //登录流程
    public override void ILoginPlatForm ()
    {
        // With an account switch pending, the flag is cleared and success is announced at once,
        // skipping the native login.
        if (SDKTrackerCallbacks.Instance.isSwitchAccount) {
            SDKTrackerCallbacks.Instance.isSwitchAccount = false;
            Facade.Instance.SendNotification(new SDKNotification(true));
            return;
        }
        login ();
    }

    /// <summary>
    /// Mixes AccountProxy ids with the platform fields set by ILoginPlatFormCallBack, so the
    /// platform values are only filled after a successful callback.
    /// </summary>
    public override Dictionary<string, object> ILineSvrArgs ()
    {
        Dictionary<string, object> args = new Dictionary<string, object> ();
        int user_id = AccountProxy.UserID;
        string device_id = AccountProxy.MobileID;
        string org_device_id = AccountProxy.OrgMobileID;
        string google_id = AccountProxy.GooglePlusID;
        string fb_id = AccountProxy.FacebookID;
        args ["user_id"] = user_id;
        args ["mobile_id"] = device_id;
        args ["org_mobile_id"] = org_device_id;
        args ["gg_id"] = google_id;
        args["fb_id"] = fb_id;
        args["wx_id"] = AccountProxy.WechatID;
        args ["os_type"] = m_os;
        args ["is_new_game"] = GKPrefs.GetNewGameFlag ();//新游戏标记，1为新游戏
        args ["platform"] = m_platform;//新建字段，平台类型
        args ["verifyurl"] = m_platformToken;//新建字段，不同平台，发送token
        args ["openid"] = m_platformUID;//新建字段，不同平台，发送openid

        args ["username"] = m_UserName;//新建字段，不同平台，发送用户名
        // Enum.Parse takes a member name or a number and is case-sensitive: "vivo" and "103" both
        // give 103, "500" parses but fails IsDefined, and null or "Vivo" throw; both kinds of
        // failure end as undefine.
        KAOPU_PACKAGE app_platform;
        try
        {
            app_platform = (KAOPU_PACKAGE)Enum.Parse(typeof(KAOPU_PACKAGE), m_Channel);
            if (!Enum.IsDefined(typeof(KAOPU_PACKAGE), app_platform))
            {
                app_platform = KAOPU_PACKAGE.undefine;
            }
        }
        catch (Exception)
        {
            app_platform = KAOPU_PACKAGE.undefine;
        }

        args ["platform_package"] = (int)app_platform;//新建字段，渠道号
        Debug.Log ("LineServerArgs: " + ",platform:" + args ["platform"] + ","+
            "username:"+args ["username"] + ","+ 
            "openid:"+args ["openid"] + ","+ 
            "platform_package:" + args ["platform_package"]);

        return args;
    }

    /// <summary>
    /// Makes no SDK call; it only runs the callback, skipping a null one.
    /// </summary>
    public override void ISwitchUser (Action callback)
    {
        if (callback != null) {
            callback ();
        }
    }

    /// <summary>
    /// Reports only when newUser is 1, and through GKHuawei rather than the upLoadUserGameData
    /// overload below.
    /// </summary>
    public override void IUploadUserData ()
    {
        if (AccountProxy.newUser == 1) {//新角色上报
            GKClient.GKHuawei.upLoadUserGameDataCreateRole(); //上报新创建角色。
        }
    }

    /// <summary>
    /// Builds the role report from PlayerProxy, ServerProxy and the cached alliance, then hands the
    /// JSON and type to the string overload above.
    /// </summary>
    public static void upLoadUserGameData(int type){
        string serverID = GKGameVO.kid.ToString ();
        string serverName = ServerProxy.Instance.GetSelfServerVO ().kingdomName;
        string roleId = AccountProxy.UserID.ToString ();
        Dictionary<string, object> userInfo = new Dictionary<string, object>();
        userInfo["serverID"] = serverID;
        userInfo["serverName"] = serverName;
        userInfo["gameRoleBalance"] = PlayerProxy.Instance.Gold.ToString();
        userInfo["vipLevel"] = PlayerProxy.Instance.VIP.ToString();
        // Membership is allianceID > 0, but name and leader also need the cached alliance:
        // allianceID 0 gives "None", "None" and guildLevel "0"; allianceID 5 with a null alliance
        // gives "None", "None" and guildLevel "1".
        bool isInAlliance = PlayerProxy.Instance.allianceID > 0;
        string allianceName = "None";
        AllianceVO alliance = AllianceProxy.Instance.alliance;
        if (isInAlliance && alliance != null) {
            allianceName = Utils.AddBrackets(alliance.tag, alliance.Name);
        }
        userInfo["partyName"] = allianceName;
        userInfo["roleId"] = roleId;
        userInfo["roleName"] = PlayerProxy.Instance.Name;
        userInfo["roleLevel"] = PlayerProxy.Instance.Level;
        userInfo["roleCTime"] = PlayerProxy.Instance.CreateTime.ToString();
        userInfo["roleLevelMTime"] =  PlayerProxy.Instance.LevelupTime.ToString();
        userInfo["guildId"] = PlayerProxy.Instance.allianceID;
        userInfo["guildName"] = allianceName;
        userInfo["guildLevel"] = isInAlliance? "1": "0";
        userInfo["guildLeader"] = isInAlliance && alliance != null ? alliance.leaderName: "None";
        userInfo["power"] = PlayerProxy.Instance.Power;
        string userJson = JsonWriter.Serialize (userInfo);
        upLoadUserGameData (userJson, type);
    }


    /// <summary>
    /// With no error key, verifyurl, username, openid and deepchannel must all be strings; a
    /// missing key or another type throws partway through the assignments.
    /// </summary>
    public override void ILoginPlatFormCallBack(string userInfo)
    {
        Dictionary<string, object> result = JsonReader.Deserialize<Dictionary<string, object>>(userInfo);
        if (!result.ContainsKey("error"))
        {
            m_platform = (int)ChannelConstants.OHTER; 
            m_platformToken = (string)result ["verifyurl"];
            m_UserName = (string)result ["username"];
            m_platformUID = (string)result ["openid"];
            m_Channel = (string)result ["deepchannel"];
            // On a switch the old account is reset and the game restarts, by notification outside
            // the Loading scene and directly through NetRTS inside it; isSwitchAccount stays set
            // on this path.
            if (SDKTrackerCallbacks.Instance.isSwitchAccount) {
                AccountProxy.ResetAccountInfo ();
                if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name != "Loading") {
                    Facade.Instance.SendNotification (new DefaultNotication ("restart_game"));
                } else {
                    NetRTS.RestartGame ();
                }
            } else {
                // The capture and share hooks are set only when GKHuawei reports Ysdk support,
                // before success is announced.
                if (GKHuawei.isSupportYsdk ()) {
                    setScreenCapturer ();
                    setShareCallBack ();
                }
                Facade.Instance.SendNotification (new SDKNotification (true));
            }
        }
        else
        {
            // The login is retried; ILoginPlatForm would skip login while isSwitchAccount is true,
            // so the flag is cleared for the call and restored, keeping the next callback on the
            // switch path.
            if (SDKTrackerCallbacks.Instance.isSwitchAccount) {
                SDKTrackerCallbacks.Instance.isSwitchAccount = false;
                ILoginPlatForm ();
                SDKTrackerCallbacks.Instance.isSwitchAccount = true;
            } else {
                ILoginPlatForm ();
            }
        }
    }

    /// <summary>
    /// productid, iapid and error must be present as a string and two ints; only a nonzero error
    /// acts, calling the failure callback, while success is reported through INotifyPaymentSuccess.
    /// </summary>
    public override void IPaymentCallBack(string result) {
        Dictionary<string, object> paymentReturn = JsonReader.Deserialize<Dictionary<string, object>>(result);
        string productID = (string)paymentReturn["productid"];
        int iapID = (int)paymentReturn["iapid"];
        int error = (int)paymentReturn["error"];

        if (error != 0) {
            Debug.Log("Payment: " + iapID + " failed.");
            HUAWEIPayment.Instance.purchaseVerifyfailedCallback();
        }
    }
    
    // 初始化支付
    public override void IInitIAPForLogic() {
		// This and the payment overrides below pass their arguments to HUAWEIPayment.Instance and
		// return its results unchanged.
		HUAWEIPayment.Instance.InitIAPForLogic();
    }

    public override string IlocalizedPriceString(string productID) {
        return HUAWEIPayment.Instance.localizedPriceString(productID);
    }

    public override string IoriginalPriceString(string productID, float percent) {
        return HUAWEIPayment.Instance.originalPriceString(productID, percent);
    }

    public override void IBuyProductID(string productID, int iap_id, IapVO iapVO) {
		HUAWEIPayment.Instance.BuyProductID(productID, iap_id, iapVO);
    }

    public override bool IisIAPInitialized() {
		return HUAWEIPayment.Instance.isIAPInitialized();
    }

    /// <summary>
    /// IapMapProductID returns its input, so store ids equal the game's ids: "abc" stays "abc".
    /// </summary>
    public override string IGetProductID(string OriginID) {
        return IapMapProductID(OriginID);
    }

    public override void IReceivePaymentRefresh() {
        NetProxy.Instance.OnReceivePaymentRefresh();
    }

    /// <summary>
    /// Takes iapID and productID from HUAWEIPayment.Instance instead of from arguments, and passes
    /// null as the third argument.
    /// </summary>
    public override void INotifyPaymentSuccess() {
        HUAWEIPayment.Instance.purchaseVerifySuccessCallback(HUAWEIPayment.Instance.iapID, HUAWEIPayment.Instance.productID, null);
    }

    private string IapMapProductID(string ori_product_id) {
        return ori_product_id;
    }


}
