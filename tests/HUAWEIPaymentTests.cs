/*
 * Drives the payment path of HUAWEIPlatformCaller: it loads the price table, sends a purchase to
 * the SDK as JSON and turns SDK callbacks into game notifications. The JSON is read back from the
 * recorded SDK call, and the notifications from the list that GameStateTest fills.
 */
using System.Collections.Generic;
using UnityEngine;
using JsonFx.Json;
using GKClient;
using SELSAVIO.MVC;
using Xunit;

public class HUAWEIPaymentTests : GameStateTest
{
    private readonly HUAWEIPlatformCaller platform = new HUAWEIPlatformCaller();

    [Fact]
    public void PurchasePaysThroughTheSdkAndTellsTheGameOfSuccess()
    {
        // The price table must be loaded first; the price of 30 sent for com.game.gold.300 is the
        // same figure that IlocalizedPriceString shows as ¥30.00.
        platform.IInitIAPForLogic();
        platform.IBuyProductID("com.game.gold.300", 3001, new IapVO { name = "300 Gold" });
        // Success is reported after IBuyProductID, and its notification body carries the iapid and
        // productid of that purchase.
        platform.INotifyPaymentSuccess();

        var pay = Assert.Single(SdkCalls("pay"));
        Assert.Equal("com.rok.kaopu.KaopuNativeLib", pay.className);
        // JsonFx reads whole numbers back as int, so the asserts below compare with the ints 3001
        // and 30.
        Dictionary<string, object> sent = JsonReader.Deserialize<Dictionary<string, object>>((string)pay.args[0]);
        Assert.Equal("com.game.gold.300", sent["productid"]);
        Assert.Equal(3001, sent["iapid"]);
        Assert.Equal(30, sent["price"]);
        Assert.Equal("300 Gold", sent["name"]);
        Notification success = Assert.Single(notifications);
        Assert.Equal(HUAWEIPayment.PURCHASE_SUCCESS, success.Name);
        Dictionary<string, object> body = (Dictionary<string, object>)success.Body;
        Assert.Equal(3001, body["iapid"]);
        Assert.Equal("com.game.gold.300", body["productid"]);
    }

    [Fact]
    public void PricesComeFromTheTableOnceItIsLoaded()
    {
        Assert.False(platform.IisIAPInitialized());
        platform.IInitIAPForLogic();

        Assert.True(platform.IisIAPInitialized());
        Assert.Equal("¥30.00", platform.IlocalizedPriceString("com.game.gold.300"));
        // Given 50, the expected ¥15.00 is the table price of 30 times 50/100.
        Assert.Equal("¥15.00", platform.IoriginalPriceString("com.game.gold.300", 50f));
        // Both price lookups give an empty string for a product that is not in the table.
        Assert.Equal("", platform.IlocalizedPriceString("unknown"));
        Assert.Equal("", platform.IoriginalPriceString("unknown", 50f));
    }

    [Theory]
    [InlineData(-1, 1)]
    [InlineData(0, 0)]
    public void PaymentCallbackTellsTheGameOnlyOfAFailure(int error, int failures)
    {
        platform.IInitIAPForLogic();
        platform.IBuyProductID("com.game.gold.60", 60, new IapVO { name = "60 Gold" });

        // An error of -1 yields one PURCHASE_FAILED notification whose body is the product id
        // string; an error of 0 yields none.
        platform.IPaymentCallBack("{\"productid\":\"com.game.gold.60\",\"iapid\":60,\"error\":" + error + "}");

        Assert.Equal(failures, notifications.FindAll(a => a.Name == HUAWEIPayment.PURCHASE_FAILED && (string)a.Body == "com.game.gold.60").Count);
        // The total must equal the failure count, so a callback with no error sends no success
        // notification of its own.
        Assert.Equal(failures, notifications.Count);
    }

    [Fact]
    public void PaymentRefreshReachesTheGameAndProductIdsPassThrough()
    {
        // A refresh needs no loaded price table.
        platform.IReceivePaymentRefresh();

        Assert.Equal(NetProxy.PAYMENT_REFRESH, Assert.Single(notifications).Name);
        // IGetProductID returns the id it is given unchanged.
        Assert.Equal("com.game.gold.60", platform.IGetProductID("com.game.gold.60"));
    }
}
