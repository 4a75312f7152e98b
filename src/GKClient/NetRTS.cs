/*
 * RestartGame loads the Loading scene again through SceneManager.
 */
using UnityEngine.SceneManagement;

namespace GKClient
{
    public class NetRTS
    {
        public static void RestartGame()
        {
            SceneManager.LoadScene("Loading");
        }
    }
}
