using System.Collections.Generic;

/// <summary>
/// An achievement for several actions together: the counts so far and the counts needed.
/// </summary>
public class ComplexAchive : Achieve
{
    public Dictionary<PlayerAction, int> currCounts;
    public Dictionary<PlayerAction, int> necessCounts;

    public ComplexAchive(int id, AchieveTimeDelay timeDelay, long delayTime, Dictionary<PlayerAction, int> currCounts, Dictionary<PlayerAction, int> necessCounts, int necessCount, AchieveReward reward, bool isComplete)
        : base(id, timeDelay, delayTime, necessCount, reward, isComplete)
    {
        this.currCounts = currCounts;
        this.necessCounts = necessCounts;
    }
}
