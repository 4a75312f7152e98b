/*
 * Test classes built on GameStateTest share process-wide statics and singletons (the account,
 * player, server and alliance proxies, the recorded SDK calls and the notification facade), so the
 * assembly attribute below turns off parallel test runs. The constructor puts that state back to
 * fixed values before every test. The fixed values are user 42, kingdom 7 and player Arthur.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using GKClient;
using SELSAVIO.MVC;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Lays out, before each test, the state that the game's server and Unity would give, and records
/// the notifications that the game receives.
/// </summary>
public abstract class GameStateTest
{
    /// <summary>
    /// Filled only by the observers registered in the constructor, so only the five notification
    /// names listed there reach it.
    /// </summary>
    protected readonly List<Notification> notifications = new List<Notification>();

    protected GameStateTest()
    {
        // Clears the SDK calls that the previous test recorded, so SdkCalls and the asserts on
        // AndroidJavaClass.Calls see only this test's calls.
        AndroidJavaClass.Calls.Clear();
        SDKTrackerCallbacks.Instance.isSwitchAccount = false;
        SceneManager.LoadScene("Main");
        AccountProxy.UserID = 42;
        AccountProxy.MobileID = "device-1";
        AccountProxy.WechatID = "wx-1";
        AccountProxy.newUser = 0;
        PlayerPrefs.SetInt(GKPrefs.NEW_GAME_FLAG, 1);
        GKGameVO.kid = 7;
        // GKGameVO.kid 7 matches the second server, so the HUAWEI tests expect serverID "7" and
        // serverName "K7".
        ServerProxy.Instance.servers = new List<ServerVO> { new ServerVO { kid = 3, kingdomName = "K3" }, new ServerVO { kid = 7, kingdomName = "K7" } };
        PlayerProxy.Instance.Name = "Arthur";
        PlayerProxy.Instance.Gold = 500;
        PlayerProxy.Instance.VIP = 2;
        PlayerProxy.Instance.Level = 9;
        PlayerProxy.Instance.CreateTime = 1000;
        PlayerProxy.Instance.LevelupTime = 2000;
        PlayerProxy.Instance.Power = 3000;
        PlayerProxy.Instance.allianceID = 0;
        AllianceProxy.Instance.alliance = null;
        // Sets the private prices field back to null through reflection. This makes
        // IisIAPInitialized start out false until IInitIAPForLogic loads the price table.
        typeof(HUAWEIPayment).GetField("prices", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(HUAWEIPayment.Instance, null);
        foreach (string name in new[] { SDKNotification.NAME, "restart_game", HUAWEIPayment.PURCHASE_FAILED, HUAWEIPayment.PURCHASE_SUCCESS, NetProxy.PAYMENT_REFRESH })
        {
            Facade.Instance.RegisterObserver(name, notifications.Add);
        }
    }

    /// <summary>
    /// Filters on the method name alone, so calls of that name to either SDK class are all
    /// returned, in the order they were made.
    /// </summary>
    protected List<(string className, string methodName, object[] args)> SdkCalls(string methodName)
    {
        return AndroidJavaClass.Calls.FindAll(a => a.methodName == methodName);
    }
}
