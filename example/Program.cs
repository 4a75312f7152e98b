// The start: does what Unity, the channel SDK and the game's server would do, and runs each job of
// the scripts once.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using GKClient;
using SELSAVIO.MVC;

public class Program
{
    /// <summary>
    /// Order matters: observers are registered before any call that can send a notification,
    /// because Facade only delivers to handlers already registered, and each dialog's fields are
    /// wired before it is activated.
    /// </summary>
    public static void Main()
    {
        Console.WriteLine("== the game's server fills the state");
        AccountProxy.UserID = 10086;
        AccountProxy.MobileID = "device-1";
        AccountProxy.OrgMobileID = "device-0";
        AccountProxy.GooglePlusID = "";
        AccountProxy.FacebookID = "";
        AccountProxy.WechatID = "wx-1";
        AccountProxy.newUser = 1;
        GKGameVO.kid = 7;
        // GKGameVO.kid is 7 just above, so ServerProxy.GetSelfServerVO, which matches on kid,
        // finds this entry.
        ServerProxy.Instance.servers.Add(new ServerVO { kid = 7, kingdomName = "Kingdom 7" });
        PlayerProxy.Instance.Name = "Arthur";
        PlayerProxy.Instance.Gold = 1200;
        PlayerProxy.Instance.VIP = 3;
        PlayerProxy.Instance.allianceID = 55;
        PlayerProxy.Instance.Level = 12;
        PlayerProxy.Instance.CreateTime = 1765000000;
        PlayerProxy.Instance.LevelupTime = 1765090000;
        PlayerProxy.Instance.Power = 45000;
        AllianceProxy.Instance.alliance = new AllianceVO { tag = "KNT", Name = "Knights", leaderName = "Lancelot" };
        // One printing handler per name; Facade silently drops a notification sent under a name
        // with no handler, so these handlers are what make the later sends visible.
        foreach (string name in new[] { SDKNotification.NAME, "restart_game", HUAWEIPayment.PURCHASE_FAILED, HUAWEIPayment.PURCHASE_SUCCESS, NetProxy.PAYMENT_REFRESH })
        {
            Facade.Instance.RegisterObserver(name, n => Console.WriteLine("notification " + n.Name + ": " + Describe(n.Body)));
        }
        // The SceneManager stub only records the name, so GetActiveScene now reports Loading.
        SceneManager.LoadScene("Loading");

        Console.WriteLine("== platform");
        HUAWEIPlatformCaller platform = new HUAWEIPlatformCaller();
        platform.ILoginPlatForm();
        platform.ILoginPlatFormCallBack("{\"verifyurl\":\"token-abc\",\"username\":\"arthur\",\"openid\":\"open-42\",\"deepchannel\":\"huawei\"}");
        Console.WriteLine("line server args: " + Describe(platform.ILineSvrArgs()));
        platform.IUploadUserData();
        HUAWEIPlatformCaller.openService();

        Console.WriteLine("== in-app purchase");
        Console.WriteLine("IAP initialized: " + platform.IisIAPInitialized());
        platform.IInitIAPForLogic();
        Console.WriteLine("IAP initialized: " + platform.IisIAPInitialized());
        // The 200f goes in as the percent argument; in HUAWEIPayment.originalPriceString a percent
        // of 200 gives twice the listed price, formatted with two decimals.
        Console.WriteLine("price: " + platform.IlocalizedPriceString("com.game.gold.300") + ", original at 200%: " + platform.IoriginalPriceString("com.game.gold.300", 200f));
        platform.IBuyProductID("com.game.gold.300", 3001, new IapVO { name = "300 Gold" });
        platform.IPaymentCallBack("{\"productid\":\"com.game.gold.300\",\"iapid\":3001,\"error\":-1}");
        platform.INotifyPaymentSuccess();
        // PAYMENT_REFRESH is one of the observed names, so a refresh broadcast by
        // NetProxy.OnReceivePaymentRefresh is printed.
        platform.IReceivePaymentRefresh();

        Console.WriteLine("== watch-tower bonus dialog");
        GameObject dialog = new GameObject("WatchTowerBonus");
        // Kept inactive while its fields are wired: the GameObject stub runs a component's Awake
        // as soon as it is added to an active object or its object is activated.
        dialog.SetActive(false);
        WatchTowerBonus bonusView = dialog.AddComponent<WatchTowerBonus>();
        bonusView.lblTitle = dialog.AddComponent<UILabel>();
        bonusView.listView = dialog.AddComponent<GKListView>();
        GameObject template = new GameObject("lblTemplate");
        // Inactive, so the template is not printed as a row; Object.Instantiate copies this state
        // into each clone, and ReloadData turns a row on by setting Visible.
        template.SetActive(false);
        template.transform.SetParent(dialog.transform);
        bonusView.lblTemplate = template.AddComponent<WatchTowerBonusItem>();
        bonusView.lblTemplate.lblBonus = template.AddComponent<UILabel>();
        bonusView.SetAttr(() => Console.WriteLine("bonus dialog closed"));
        bonusView.Show(new List<ReportBonus>
        {
            new ReportBonus { name = "Attack", value = "+10%" },
            new ReportBonus { name = "Defense", value = "+5%" },
            new ReportBonus { name = "March speed", value = "+20%" },
        });
        Console.WriteLine("title: " + bonusView.lblTitle.text);
        for (int i = 0; i < bonusView.listView.transform.childCount; i++)
        {
            Transform row = bonusView.listView.transform.GetChild(i);
            // listView sits on the dialog itself, so these children include the inactive template
            // and any rows ReloadData hid and pooled; only active ones are printed.
            if (row.gameObject.activeSelf)
            {
                // Rows placed by GKListView.ReloadData with the default Height of 30 land at y 0,
                // -30 and -60.
                Console.WriteLine("row at " + row.localPosition + ": " + row.gameObject.GetComponent<WatchTowerBonusItem>().lblBonus.text);
            }
        }
        bonusView.OnClickMask();
        Console.WriteLine("dialog shown: " + dialog.activeSelf);

        Console.WriteLine("== alliance research grid");
        GameObject prefab = new GameObject("AllianceResearchItem");
        AllianceResearchItem itemPrefab = prefab.AddComponent<AllianceResearchItem>();
        GameObject page = new GameObject("AllianceResearchGridItem");
        AllianceResearchGridItem researchGrid = page.AddComponent<AllianceResearchGridItem>();
        researchGrid.item = itemPrefab;
        GameObject gridObject = new GameObject("Grid");
        gridObject.transform.SetParent(page.transform);
        researchGrid.uigrid = gridObject.AddComponent<UIGrid>();
        // UIGrid.Reposition puts child i at y = -i * 120 here, so three items land at 0, -120 and
        // -240.
        researchGrid.uigrid.cellHeight = 120f;
        researchGrid.addItemIntoGrid(new List<GKClientVO> { new GKClientVO { id = 301 }, new GKClientVO { id = 302 }, new GKClientVO { id = 303 } });
        for (int i = 0; i < researchGrid.uigrid.transform.childCount; i++)
        {
            Transform child = researchGrid.uigrid.transform.GetChild(i);
            // Id reads vo.id, so an item whose vo was never set would throw here.
            Console.WriteLine("research item " + child.gameObject.GetComponent<AllianceResearchItem>().Id + " at " + child.localPosition);
        }
        Console.WriteLine("getItem(302): " + (researchGrid.getItem(302) == null ? "none" : "item " + researchGrid.getItem(302).Id));
        Console.WriteLine("getItem(999): " + (researchGrid.getItem(999) == null ? "none" : "item " + researchGrid.getItem(999).Id));
        // The Object stub's Destroy runs each component's OnDestroy and detaches only the
        // destroyed object, so the grid's count drops only if an OnDestroy removes children, as
        // ListGridItem.removeGridItems does.
        UnityEngine.Object.Destroy(page);
        Console.WriteLine("grid children after Destroy: " + researchGrid.uigrid.transform.childCount);
    }

    /// <summary>
    /// A dictionary body prints as key=value pairs in enumeration order, joined by commas, so {a:1,
    /// b:2} gives a=1, b=2; other bodies use ToString, such as True for a bool body, and null
    /// prints (none).
    /// </summary>
    private static string Describe(object body)
    {
        IDictionary<string, object> map = body as IDictionary<string, object>;
        if (map == null)
        {
            return body == null ? "(none)" : body.ToString();
        }
        List<string> pairs = new List<string>();
        foreach (KeyValuePair<string, object> pair in map)
        {
            pairs.Add(pair.Key + "=" + pair.Value);
        }
        return string.Join(", ", pairs);
    }
}
