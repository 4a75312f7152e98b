/*
 * Routes notifications by name: RegisterObserver appends handlers, keeping duplicates and order,
 * and SendNotification calls that name's handlers in registration order, doing nothing when the
 * name has none.
 */
using System;
using System.Collections.Generic;

namespace SELSAVIO.MVC
{
    public class Facade
    {
        public static readonly Facade Instance = new Facade();

        private readonly Dictionary<string, List<Action<Notification>>> observers = new Dictionary<string, List<Action<Notification>>>();

        public void RegisterObserver(string name, Action<Notification> handler)
        {
            if (!observers.ContainsKey(name))
            {
                observers[name] = new List<Action<Notification>>();
            }
            observers[name].Add(handler);
        }

        public void SendNotification(Notification notification)
        {
            List<Action<Notification>> handlers;
            if (observers.TryGetValue(notification.Name, out handlers))
            {
                // Loops over a copy, so a handler that registers for the same name does not break
                // the loop; the added one runs from the next send.
                foreach (Action<Notification> handler in handlers.ToArray())
                {
                    handler(notification);
                }
            }
        }
    }
}
