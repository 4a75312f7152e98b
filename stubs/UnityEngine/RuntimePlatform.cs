// Stand-in for the Unity engine's UnityEngine.RuntimePlatform (the engine is a host and is not rebuilt).
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXPlayer = 1,
        WindowsPlayer = 2,
        LinuxPlayer = 13,
    }
}
