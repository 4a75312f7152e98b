/*
 * Move defaults to a time of 0.3 and a height of 10.
 */
using UnityEngine;

public interface IMoveObj
{
    void Move(int state, float time = 0.3f, float height = 10f);
}
