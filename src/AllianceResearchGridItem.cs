/*
 * Builds a grid of alliance research entries: addItemIntoGrid clones the item template once per
 * record and tracks each clone so getItem can find it by Id; removeGridItems, also run on destroy,
 * empties that list before the base removal.
 */
using System.Collections.Generic;
using UnityEngine;

/**
 * research page on alliance building view
 */
public class AllianceResearchGridItem : ListGridItem 
{
    public static string TypeName = "AllianceResearchGridItem";
    private List<AllianceResearchItem> items = new List<AllianceResearchItem>();
    
    public AllianceResearchGridItem()
    {
        
    }
    
    public override string Type
    {
        get
        {
            return TypeName;
        }
    }
    
    public void addItemIntoGrid(List<GKClientVO> sgList)
    {
        int counter = sgList.Count;
        for(int i=0;i<counter;i++)
        {
            // The inherited template is cast to AllianceResearchItem, so a template of another
            // type makes this cast throw.
            AllianceResearchItem item = (AllianceResearchItem)Instantiate<GridItem>(this.item);
            item.initUI(this.transform);
            item.setData(this.transform, sgList[i], false);
            uigrid.AddChild(item.transform);
            items.Add(item);
        }
        uigrid.Reposition();
        uigrid.repositionNow = true;
    }
    
    /**
     * clear the sub items first
     * then remove the grid items
     */
    public override void removeGridItems()
    {
        lock (items)
        {
            items.Clear();
            base.removeGridItems();
        }
    }
    
    public AllianceResearchItem getItem(int id)
    {
        lock (items)
        {
            // Gives the first entry with that Id, or null if none matches.
            return items.Find(a => { return a.Id == id; });
        }
    }
	
	public void OnDestroy()
	{
		removeGridItems();
	}
}
