/*
 * Keeps the known servers; GetSelfServerVO returns the first whose kid equals GKGameVO.kid, or
 * null when none matches.
 */
using System.Collections.Generic;

namespace GKClient
{
    public class ServerProxy
    {
        public static readonly ServerProxy Instance = new ServerProxy();

        public List<ServerVO> servers = new List<ServerVO>();

        public ServerVO GetSelfServerVO()
        {
            return servers.Find(a => a.kid == GKGameVO.kid);
        }
    }
}
