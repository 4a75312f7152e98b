/*
 * Empty MonoBehaviour base for grid cells; ListGridItem.item holds one.
 */
using UnityEngine;

public class GridItem : MonoBehaviour
{
}
