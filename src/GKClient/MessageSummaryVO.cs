/*
 * Empty value class for a message summary; it declares no fields.
 */
namespace GKClient
{
    public class MessageSummaryVO
    {
    }
}
