/*
 * Holds the account identifiers and new-user flag as process-wide statics; ResetAccountInfo
 * returns every field to zero or null, so code reading them afterwards must handle null ids.
 */
namespace GKClient
{
    public class AccountProxy
    {
        public static int UserID;
        public static string MobileID;
        public static string OrgMobileID;
        public static string GooglePlusID;
        public static string FacebookID;
        public static string WechatID;
        public static int newUser;

        public static void ResetAccountInfo()
        {
            UserID = 0;
            MobileID = null;
            OrgMobileID = null;
            GooglePlusID = null;
            FacebookID = null;
            WechatID = null;
            newUser = 0;
        }
    }
}
