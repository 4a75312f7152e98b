/*
 * Shows a titled list of report bonuses. Show stores the list and reloads the list view, which
 * then pulls the row count and each row through the two delegates wired up in Awake. Clicking the
 * mask runs the stored callback and then hides the panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GKClient;

public class WatchTowerBonus : MonoBehaviour {

    public UILabel lblTitle;
    public Action callback;

    public GKListView listView;
    public WatchTowerBonusItem lblTemplate;
    List<ReportBonus> bonus;

    void Awake()
    {
        lblTitle.text = SELSAVIO.I18N.I18n.T("dialogs.report.bonusdetails.title", null);
        listView.itemForRowAtIndexPath = new GKListView.GetItem(ItemForRowAtIndexPath);
        listView.numOfRows = new GKListView.NumOfRows(GetTotalNum);

    }

    IListItem ItemForRowAtIndexPath(GKListView listView, int index)
    {
        // Reuses a pooled item under this identifier if there is one, otherwise clones
        // lblTemplate.
        WatchTowerBonusItem item = listView.DequeueReusableItem("watchTower_lblTemplate") as WatchTowerBonusItem;
        if (item == null)
        {
            item = listView.CreateNewItem(lblTemplate) as WatchTowerBonusItem;
        }

        item.SetData(bonus[index]);
        return item;
    }

    int GetTotalNum(GKListView listView)
    {
        // Relies on Show having set bonus before any reload.
        return bonus.Count;
    }

    public void SetAttr(Action callback)
    {
        this.callback = callback;
    }

    public void OnClickMask()
    {
        if (callback != null)
            callback();
        Hide();
    }

    public void Show(List<ReportBonus> bonus)
    {
        // Activating first lets Unity run Awake on the first show, so the delegates are wired
        // before ReloadData.
        gameObject.SetActive(true);
        this.bonus = bonus;
        listView.ReloadData();
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
