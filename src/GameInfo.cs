/// <summary>
/// The current cat id, current ball type and ball count, held in PlayerData.gameInfo.
/// </summary>
public class GameInfo
{
    public int currentCatId;
    public BallType currentBall;
    public int ballsCount;
}
