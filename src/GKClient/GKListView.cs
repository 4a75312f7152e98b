/*
 * ReloadData hides and pools every shown row, asks numOfRows for the count, then asks
 * itemForRowAtIndexPath for each index and sets its list, index, visibility and position; a row
 * source can reuse a pooled row via DequeueReusableItem or clone a template under the list with
 * CreateNewItem.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GKClient
{
    /// <summary>
    /// Shows the rows that itemForRowAtIndexPath gives, stacked by their Height; rows of a former
    /// ReloadData wait in a pool, by Type, until DequeueReusableItem takes them again.
    /// </summary>
    public class GKListView : MonoBehaviour
    {
        public delegate IListItem GetItem(GKListView listView, int index);
        public delegate int NumOfRows(GKListView listView);

        public GetItem itemForRowAtIndexPath;
        public NumOfRows numOfRows;

        private readonly List<IListItem> shownItems = new List<IListItem>();
        private readonly List<IListItem> pooledItems = new List<IListItem>();

        public void ReloadData()
        {
            foreach (IListItem item in shownItems)
            {
                item.Visible = false;
                pooledItems.Add(item);
            }
            shownItems.Clear();
            // Both delegates must be set by now; a null one throws.
            int count = numOfRows(this);
            float y = 0f;
            for (int i = 0; i < count; i++)
            {
                IListItem item = itemForRowAtIndexPath(this, i);
                item.ListView = this;
                item.ItemIndex = i;
                item.Visible = true;
                item.Position = new Vector3(0f, y, 0f);
                // Heights 30, 30 and 40 put rows at y 0, -30 and -60.
                y -= item.Height;
                shownItems.Add(item);
            }
        }

        public IListItem DequeueReusableItem(string type)
        {
            // No match gives null and Remove(null) does nothing, so the caller then has to create
            // a row.
            IListItem item = pooledItems.Find(a => a.Type == type);
            pooledItems.Remove(item);
            return item;
        }

        public IListItem CreateNewItem(MonoBehaviour template)
        {
            MonoBehaviour item = Instantiate(template);
            item.transform.SetParent(transform);
            // Gives null when the template's type is not an IListItem.
            return item as IListItem;
        }
    }
}
