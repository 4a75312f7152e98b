/*
 * One bonus line: a name and its value, both kept as text.
 */
namespace GKClient
{
    public class ReportBonus
    {
        public string name;
        public string value;
    }
}
