/// <summary>
/// Minimal value object carrying an id, which AllianceResearchItem.Id reads.
/// </summary>
public class GKClientVO
{
    public int id;
}
