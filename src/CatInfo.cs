/// <summary>
/// One cat's data; its id is what PlayerData.playerCatsList counts by.
/// </summary>
public class CatInfo
{
    public int id;
    public string name;
    public float agility;
    public int catchTime;
    public float catchCircle;
    public Rarity rarity;
    public int xp;
}
