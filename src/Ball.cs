/// <summary>
/// A ball on the map; Init stores the BallInfo it carries.
/// </summary>
public class Ball : SpawnedItem
{
    public BallInfo ballInfo;

    public void Init(BallInfo info)
    {
        ballInfo = info;
    }
}
