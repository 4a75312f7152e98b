/*
 * Product details for a purchase; HUAWEIPayment copies name into the pay request.
 */
namespace GKClient
{
    public class IapVO
    {
        public string name;
    }
}
