/*
 * Process-wide kid; ServerProxy.GetSelfServerVO matches servers against it.
 */
namespace GKClient
{
    public class GKGameVO
    {
        public static int kid;
    }
}
