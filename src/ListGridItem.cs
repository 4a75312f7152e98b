/*
 * Base for grid pages; removeGridItems destroys children last to first, so removals never shift
 * unvisited indexes, then repositions the grid.
 */
using UnityEngine;

public abstract class ListGridItem : MonoBehaviour
{
    public GridItem item;
    public UIGrid uigrid;

    public abstract string Type { get; }

    public virtual void removeGridItems()
    {
        for (int i = uigrid.transform.childCount - 1; i >= 0; i--)
        {
            Destroy(uigrid.transform.GetChild(i).gameObject);
        }
        uigrid.Reposition();
    }
}
