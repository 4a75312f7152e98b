/*
 * A list row for one bonus that plugs into GKListView through IListItem: Visible maps to the
 * GameObject's active flag and Position to its local position, so ReloadData's hiding and
 * placement act on the object directly. Every instance reports the same Type, the key
 * DequeueReusableItem pools by; SetData keeps the bonus and writes its name and value,
 * space-separated, to lblBonus.
 */
using UnityEngine;
using GKClient;

public class WatchTowerBonusItem : MonoBehaviour, IListItem
{
    public UILabel lblBonus;

    public ListContent listContent { get; set; }
    public object Data { get; set; }
    public int ItemIndex { get; set; }
    public float Width { get; }
    public float Height { get; set; } = 30f;
    public GKListView ListView { get; set; }

    public bool Visible
    {
        get
        {
            return gameObject.activeSelf;
        }
        set
        {
            gameObject.SetActive(value);
        }
    }

    public Vector3 Position
    {
        get
        {
            return transform.localPosition;
        }
        set
        {
            transform.localPosition = value;
        }
    }

    public string Type
    {
        get
        {
            return "watchTower_lblTemplate";
        }
    }

    public bool IsChecked()
    {
        return false;
    }

    public void EnterEditMod(bool needAnimation = true)
    {
    }

    public void QuitEditMod(bool needAnimation = true)
    {
    }

    public void OnCheck(bool isChecked)
    {
    }

    public void SetData(ReportBonus bonus)
    {
        Data = bonus;
        lblBonus.text = bonus.name + " " + bonus.value;
    }
}
