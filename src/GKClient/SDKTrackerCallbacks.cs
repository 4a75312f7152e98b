/*
 * One shared instance carrying the isSwitchAccount flag, false until set.
 */
namespace GKClient
{
    public class SDKTrackerCallbacks
    {
        public static readonly SDKTrackerCallbacks Instance = new SDKTrackerCallbacks();

        public bool isSwitchAccount;
    }
}
