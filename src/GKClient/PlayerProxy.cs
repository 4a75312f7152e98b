/*
 * One shared instance of public player fields that other code sets and reads directly; nothing
 * validates them.
 */
namespace GKClient
{
    public class PlayerProxy
    {
        public static readonly PlayerProxy Instance = new PlayerProxy();

        public string Name;
        public int Gold;
        public int VIP;
        public int allianceID;
        public int Level;
        public long CreateTime;
        public long LevelupTime;
        public long Power;
    }
}
