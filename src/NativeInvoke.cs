/// <summary>
/// Holds the Java class name of Unity's Android player as a constant.
/// </summary>
public class NativeInvoke
{
    public const string unityPlayerClassName = "com.unity3d.player.UnityPlayer";
}
