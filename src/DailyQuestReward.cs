using System;

/// <summary>
/// A value, so that each quest scales its own copy of the store's reward.
/// </summary>
[Serializable]
public struct DailyQuestReward
{
    public int rewardCount;
    public BallType rewardType;
}
