/// <summary>
/// Has one member, GATHERING_STATE, so zero is not a defined state.
/// </summary>
public enum MapResoruceState
{
    GATHERING_STATE = 1
}
