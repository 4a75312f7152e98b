/*
 * Shared instance whose OnReceivePaymentRefresh broadcasts a body-less PAYMENT_REFRESH
 * notification through the Facade to every observer registered for that name.
 */
using SELSAVIO.MVC;

namespace GKClient
{
    public class NetProxy
    {
        public const string PAYMENT_REFRESH = "payment_refresh";

        public static readonly NetProxy Instance = new NetProxy();

        public void OnReceivePaymentRefresh()
        {
            Facade.Instance.SendNotification(new DefaultNotication(PAYMENT_REFRESH));
        }
    }
}
