/// <summary>
/// What to spawn: for a cat, its id, or 0 for a random one.
/// </summary>
public class SpawnItemInfo
{
    public int itemId;
}
