/*
 * One shared instance holding the current alliance, null until assigned.
 */
namespace GKClient
{
    public class AllianceProxy
    {
        public static readonly AllianceProxy Instance = new AllianceProxy();

        public AllianceVO alliance;
    }
}
