// Stand-in for the Unity engine's UnityEngine.SceneManagement.Scene (the engine is a host and is not rebuilt).
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }
}
