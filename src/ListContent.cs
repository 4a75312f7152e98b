/*
 * Empty MonoBehaviour; WatchTowerBonusItem exposes one through its listContent property.
 */
using UnityEngine;

public class ListContent : MonoBehaviour
{
}
