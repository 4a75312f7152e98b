/*
 * Builds an inactive WatchTowerBonus dialog with a title label, a list view and an inactive row
 * template under the dialog. The tests check that Show activates and titles the dialog and lays
 * out one row per bonus, that a later Show reuses the rows it made, and that clicking the mask
 * hides the dialog and runs the callback set through SetAttr.
 */
using System.Collections.Generic;
using UnityEngine;
using GKClient;
using Xunit;

public class WatchTowerBonusTests
{
    private readonly GameObject dialog = new GameObject("WatchTowerBonus");
    private readonly WatchTowerBonus view;

    public WatchTowerBonusTests()
    {
        // The dialog starts out inactive, so the assert that Show activates it means something.
        dialog.SetActive(false);
        view = dialog.AddComponent<WatchTowerBonus>();
        view.lblTitle = dialog.AddComponent<UILabel>();
        view.listView = dialog.AddComponent<GKListView>();
        GameObject template = new GameObject("lblTemplate");
        // The template stays inactive, so ShownRows skips it and counts only the rows that Show
        // turns on.
        template.SetActive(false);
        template.transform.SetParent(dialog.transform);
        view.lblTemplate = template.AddComponent<WatchTowerBonusItem>();
        view.lblTemplate.lblBonus = template.AddComponent<UILabel>();
    }

    private static List<ReportBonus> Bonuses(params string[] names)
    {
        // Every bonus has the value "+1%", so each row's label reads as the name followed by
        // "+1%".
        return new List<string>(names).ConvertAll(a => new ReportBonus { name = a, value = "+1%" });
    }

    private List<string> ShownRows()
    {
        List<string> rows = new List<string>();
        for (int i = 0; i < dialog.transform.childCount; i++)
        {
            Transform row = dialog.transform.GetChild(i);
            // Skips the template and any row that a later, shorter Show has hidden.
            if (row.gameObject.activeSelf)
            {
                rows.Add(row.localPosition.y + " " + row.gameObject.GetComponent<WatchTowerBonusItem>().lblBonus.text);
            }
        }
        return rows;
    }

    [Fact]
    public void ShowTitlesTheDialogAndListsOneRowABonus()
    {
        view.Show(Bonuses("Attack", "Defense", "Speed"));

        Assert.True(dialog.activeSelf);
        Assert.Equal("Bonus Details", view.lblTitle.text);
        // Rows go down from 0 in steps of 30, one step per bonus.
        Assert.Equal(new[] { "0 Attack +1%", "-30 Defense +1%", "-60 Speed +1%" }, ShownRows());
    }

    [Fact]
    public void ShowingFewerBonusesReusesTheRows()
    {
        view.Show(Bonuses("Attack", "Defense", "Speed"));
        view.Show(Bonuses("Health"));

        // Four children are the template plus the three rows from the first Show; the second Show
        // adds none and hides two of them.
        Assert.Equal(4, dialog.transform.childCount);
        Assert.Equal(new[] { "0 Health +1%" }, ShownRows());
    }

    [Fact]
    public void ClickingTheMaskRunsTheCallbackWhenGivenAndHides()
    {
        int closed = 0;
        view.Show(Bonuses("Attack"));
        // With no callback set, clicking the mask only hides the dialog.
        view.OnClickMask();
        Assert.False(dialog.activeSelf);

        view.SetAttr(() => closed++);
        view.Show(Bonuses("Attack"));
        view.OnClickMask();

        // Only the click after SetAttr runs the callback, so it ran once.
        Assert.Equal(1, closed);
        Assert.False(dialog.activeSelf);
    }
}
