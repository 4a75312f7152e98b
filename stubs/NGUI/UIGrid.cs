// Stand-in for NGUI's UIGrid, a UI plug-in that no registry serves: it places its children in one
// column, cellHeight apart.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public float cellHeight = 200f;
    public bool repositionNow;

    public void AddChild(Transform child)
    {
        child.SetParent(transform);
    }

    public void Reposition()
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            transform.GetChild(i).localPosition = new Vector3(0f, -i * cellHeight, 0f);
        }
    }
}
