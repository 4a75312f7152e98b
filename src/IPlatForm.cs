/*
 * Abstract contract for a channel: login and its callback, line-server arguments, account switch,
 * user-data upload, and the in-app purchase steps from init through price, buy, payment callback
 * and refresh. Subclasses get the running platform, read once when the instance is made, plus
 * platform code, token and uid fields to fill.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GKClient;

public abstract class IPlatForm
{
    protected RuntimePlatform m_os = Application.platform;
    protected int m_platform;
    protected string m_platformToken;
    protected string m_platformUID;

    public abstract void ILoginPlatForm();
    public abstract Dictionary<string, object> ILineSvrArgs();
    public abstract void ISwitchUser(Action callback);
    public abstract void IUploadUserData();
    public abstract void ILoginPlatFormCallBack(string userInfo);
    public abstract void IPaymentCallBack(string result);
    public abstract void IInitIAPForLogic();
    public abstract string IlocalizedPriceString(string productID);
    public abstract string IoriginalPriceString(string productID, float percent);
    public abstract void IBuyProductID(string productID, int iap_id, IapVO iapVO);
    public abstract bool IisIAPInitialized();
    public abstract string IGetProductID(string OriginID);
    public abstract void IReceivePaymentRefresh();
    public abstract void INotifyPaymentSuccess();
}
