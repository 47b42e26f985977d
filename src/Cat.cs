/// <summary>
/// A cat on the map; Init stores its CatInfo, whose name and rarity the console prints.
/// </summary>
public class Cat : SpawnedItem
{
    public CatInfo catInfo;

    public void Init(CatInfo info)
    {
        catInfo = info;
    }
}
