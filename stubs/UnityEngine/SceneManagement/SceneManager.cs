// Stand-in for the Unity engine's UnityEngine.SceneManagement.SceneManager: it keeps the name of the
// scene loaded last and loads no scene (the engine is a host and is not rebuilt).
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        private static string activeScene;

        public static Scene GetActiveScene()
        {
            return new Scene { name = activeScene };
        }

        public static void LoadScene(string sceneName)
        {
            activeScene = sceneName;
        }
    }
}
