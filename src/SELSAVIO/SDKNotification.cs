namespace SELSAVIO.MVC
{
    /// <summary>
    /// Tells the game whether the SDK login succeeded; the Body is that bool.
    /// </summary>
    public class SDKNotification : Notification
    {
        public const string NAME = "sdk_login";

        public SDKNotification(bool success) : base(NAME, success)
        {
        }
    }
}
