/*
 * Static helpers forwarding to HUAWEIPlatformCaller: the YSDK check returns its isCNYSDK flag, and
 * the create-role upload passes code 1.
 */
namespace GKClient
{
    public class GKHuawei
    {
        public const int USER_DATA_CREATE_ROLE = 1;

        public static bool isSupportYsdk()
        {
            return HUAWEIPlatformCaller.isCNYSDK;
        }

        public static void upLoadUserGameDataCreateRole()
        {
            HUAWEIPlatformCaller.upLoadUserGameData(USER_DATA_CREATE_ROLE);
        }
    }
}
