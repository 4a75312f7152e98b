/*
 * Builds an AllianceResearchGridItem page with an item template and a child UIGrid whose cells are
 * 100 high, fills it with three value objects (ids 11, 12 and 13), then checks the layout, the
 * lookup by id and the clearing of both. xUnit makes a new instance of the class for each test, so
 * every test starts from this freshly filled grid.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class AllianceResearchGridItemTests
{
    private readonly GameObject page = new GameObject("AllianceResearchGridItem");
    private readonly AllianceResearchGridItem grid;

    public AllianceResearchGridItemTests()
    {
        grid = page.AddComponent<AllianceResearchGridItem>();
        grid.item = new GameObject("AllianceResearchItem").AddComponent<AllianceResearchItem>();
        GameObject gridObject = new GameObject("Grid");
        gridObject.transform.SetParent(page.transform);
        grid.uigrid = gridObject.AddComponent<UIGrid>();
        // With a cell height of 100, the expected y positions are 0, -100 and -200, with each item
        // one cell below the one before.
        grid.uigrid.cellHeight = 100f;
        grid.addItemIntoGrid(new List<GKClientVO> { new GKClientVO { id = 11 }, new GKClientVO { id = 12 }, new GKClientVO { id = 13 } });
    }

    [Fact]
    public void AddItemIntoGridPlacesOneItemAVoUnderAnother()
    {
        List<string> children = new List<string>();
        for (int i = 0; i < grid.uigrid.transform.childCount; i++)
        {
            Transform child = grid.uigrid.transform.GetChild(i);
            // Id and y go into one string, so a single comparison checks the order of the children
            // and their positions together.
            children.Add(child.gameObject.GetComponent<AllianceResearchItem>().Id + " " + child.localPosition.y);
        }

        Assert.Equal(new[] { "11 0", "12 -100", "13 -200" }, children);
    }

    [Fact]
    public void GetItemFindsTheItemOfAnId()
    {
        Assert.Equal(12, grid.getItem(12).Id);
        // An id that was never added (99) gives null rather than an exception.
        Assert.Null(grid.getItem(99));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void RemovingOrDestroyingEmptiesTheGridAndTheLookup(bool destroy)
    {
        // Destroying the whole page must empty the grid and the lookup just as removeGridItems
        // does.
        if (destroy)
        {
            Object.Destroy(page);
        }
        else
        {
            grid.removeGridItems();
        }

        Assert.Equal(0, grid.uigrid.transform.childCount);
        // Id 11 was added in the constructor, so null here shows that the lookup was cleared along
        // with the children.
        Assert.Null(grid.getItem(11));
    }
}
