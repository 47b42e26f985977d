/// <summary>
/// A quest in the store: the action to repeat, how many times at the lowest level, and the reward.
/// </summary>
public class DailyQuestInfo
{
    public int id;
    public PlayerAction act;
    public int necessCount;
    public DailyQuestReward reward;
}
