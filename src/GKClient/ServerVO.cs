/*
 * A server entry: its kid, matched against GKGameVO.kid, and kingdom name.
 */
namespace GKClient
{
    public class ServerVO
    {
        public int kid;
        public string kingdomName;
    }
}
