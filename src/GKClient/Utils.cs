/*
 * AddBrackets joins tag and name as [tag]name, so KNT and Knights give [KNT]Knights.
 */
namespace GKClient
{
    public class Utils
    {
        public static string AddBrackets(string tag, string name)
        {
            return "[" + tag + "]" + name;
        }
    }
}
