/*
 * Empty value class for a map cell; it declares no fields.
 */
namespace GKClient
{
    public class MapCellVO
    {
    }
}
