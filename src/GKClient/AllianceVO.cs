/*
 * Alliance tag, name and leader name, as plain public fields.
 */
namespace GKClient
{
    public class AllianceVO
    {
        public string tag;
        public string Name;
        public string leaderName;
    }
}
