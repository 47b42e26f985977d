/// <summary>
/// How many cats, balls and coins a map holds at a level.
/// </summary>
public class MapItemInfo
{
    public int cats;
    public int balls;
    public int coins;
}
