public class Coin : SpawnedItem
{
    /// <summary>
    /// A coin carries no info of its own, so there is nothing to set.
    /// </summary>
    public void Init()
    {
    }
}
