/// <summary>
/// An achievement for repeating one action.
/// </summary>
public class SimpleAchive : Achieve
{
    public PlayerAction act;

    public SimpleAchive(int id, AchieveTimeDelay timeDelay, long delayTime, PlayerAction act, int necessCount, AchieveReward reward, bool isComplete)
        : base(id, timeDelay, delayTime, necessCount, reward, isComplete)
    {
        this.act = act;
    }
}
