/*
 * Immutable name-and-body pair; Facade routes by Name, and Body may be any object or null.
 */
namespace SELSAVIO.MVC
{
    public class Notification
    {
        public Notification(string name, object body)
        {
            Name = name;
            Body = body;
        }

        public string Name { get; private set; }

        public object Body { get; private set; }
    }
}
