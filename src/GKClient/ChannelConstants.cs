/*
 * Channel codes; only OHTER, value 0, is defined here.
 */
namespace GKClient
{
    public enum ChannelConstants
    {
        OHTER = 0,
    }
}
