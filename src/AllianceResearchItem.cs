/*
 * One grid item: setData stores the owner, value object and selection, and Id reads vo.id, so
 * calling Id before vo is set throws.
 */
using UnityEngine;

public class AllianceResearchItem : GridItem
{
    public Transform owner;
    public GKClientVO vo;
    public bool selected;

    public int Id
    {
        get
        {
            return vo.id;
        }
    }

    public void initUI(Transform owner)
    {
        this.owner = owner;
    }

    public void setData(Transform owner, GKClientVO vo, bool selected)
    {
        this.owner = owner;
        this.vo = vo;
        this.selected = selected;
    }
}
