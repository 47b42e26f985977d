/// <summary>
/// An achievement: its delay kind and time, how many times it must be reached, and its reward.
/// </summary>
public class Achieve
{
    public int id;
    public AchieveTimeDelay timeDelay;
    public long delayTime;
    public int necessCount;
    public AchieveReward reward;
    public bool isComplete;

    public Achieve(int id, AchieveTimeDelay timeDelay, long delayTime, int necessCount, AchieveReward reward, bool isComplete)
    {
        this.id = id;
        this.timeDelay = timeDelay;
        this.delayTime = delayTime;
        this.necessCount = necessCount;
        this.reward = reward;
        this.isComplete = isComplete;
    }
}
