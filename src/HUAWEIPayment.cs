/*
 * Keeps one purchase state for the channel store: InitIAPForLogic loads the price table, the price
 * methods format lookups from it, BuyProductID records the product and sends a JSON pay request,
 * and the two verify callbacks broadcast the outcome through the Facade. The price table is null
 * until InitIAPForLogic runs, so pricing and buying must follow it; the failure callback reports
 * the product id stored by the last BuyProductID.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using JsonFx.Json;
using SELSAVIO.MVC;
using GKClient;

/// <summary>
/// The channel's in-app purchase; prices come from Resources/iap/prices.json (product id to yuan),
/// and the store is the SDK's pay.
/// </summary>
public class HUAWEIPayment
{
    public const string PURCHASE_FAILED = "purchase_failed";
    public const string PURCHASE_SUCCESS = "purchase_success";

    public static readonly HUAWEIPayment Instance = new HUAWEIPayment();

    public int iapID;
    public string productID;
    private Dictionary<string, object> prices;

    public void InitIAPForLogic()
    {
        prices = JsonReader.Deserialize<Dictionary<string, object>>(Resources.Load<TextAsset>("iap/prices").text);
    }

    public bool isIAPInitialized()
    {
        return prices != null;
    }

    public string localizedPriceString(string productID)
    {
        return originalPriceString(productID, 100f);
    }

    public string originalPriceString(string productID, float percent)
    {
        object price;
        if (!prices.TryGetValue(productID, out price))
        {
            return "";
        }
        // A price of 6 with percent 200 gives 6 * 200 / 100 = 12, shown as ¥12.00;
        // InvariantCulture keeps a dot as the decimal separator.
        return "¥" + (Convert.ToDouble(price) * percent / 100).ToString("F2", CultureInfo.InvariantCulture);
    }

    public void BuyProductID(string productID, int iap_id, IapVO iapVO)
    {
        this.iapID = iap_id;
        this.productID = productID;
        Dictionary<string, object> payInfo = new Dictionary<string, object>();
        payInfo["productid"] = productID;
        payInfo["iapid"] = iap_id;
        // Indexing throws KeyNotFoundException for a product missing from the table, whereas the
        // price methods return empty text.
        payInfo["price"] = prices[productID];
        payInfo["name"] = iapVO.name;
        HUAWEIPlatformCaller.pay(JsonWriter.Serialize(payInfo));
    }

    public void purchaseVerifyfailedCallback()
    {
        Facade.Instance.SendNotification(new Notification(PURCHASE_FAILED, productID));
    }

    public void purchaseVerifySuccessCallback(int iapID, string productID, string receipt)
    {
        Dictionary<string, object> purchase = new Dictionary<string, object>();
        purchase["iapid"] = iapID;
        purchase["productid"] = productID;
        purchase["receipt"] = receipt;
        Facade.Instance.SendNotification(new Notification(PURCHASE_SUCCESS, purchase));
    }
}
