// Stand-in for the Unity engine's UnityEngine.MonoBehaviour (the engine is a host and is not rebuilt).
namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
    }
}
