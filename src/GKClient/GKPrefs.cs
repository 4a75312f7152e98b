/*
 * Reads the new-game flag from PlayerPrefs, giving 0 when it was never stored.
 */
using UnityEngine;

namespace GKClient
{
    public class GKPrefs
    {
        public const string NEW_GAME_FLAG = "new_game_flag";

        public static int GetNewGameFlag()
        {
            return PlayerPrefs.GetInt(NEW_GAME_FLAG, 0);
        }
    }
}
