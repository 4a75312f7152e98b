/*
 * Map objects are shown from a MapCellVO with a move state, and hidden.
 */
using GKClient;
using UnityEngine;

public interface IMapBaseObj
{
    void Show(MapCellVO vo, int moveState);
    void Hide();
}
