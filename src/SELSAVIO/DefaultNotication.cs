/*
 * A notification carrying only a name; its Body is always null.
 */
namespace SELSAVIO.MVC
{
    public class DefaultNotication : Notification
    {
        public DefaultNotication(string name) : base(name, null)
        {
        }
    }
}
