/*
 * A daily quest that counts one specific player action until a level-scaled target is reached,
 * stamped with the global time at creation.
 */
using UnityEngine;

[System.Serializable]
public class SimpleDailyQuest : DailyQuest {

    private PlayerAction action;

    public SimpleDailyQuest(DailyQuestInfo info)
    {
        SetQuestLevel();
        id = info.id;
        action = info.act;

        // The level's integer value scales both target and reward; if it converts to 2, a base
        // need of 5 becomes 10.
        necessCount = info.necessCount*(int)level;

        isComplete = false;

        reward = info.reward;
        reward.rewardCount *= (int)level;
        // BEST drops the scaled reward for a fixed 3 gold balls.
        if(level == QuestLevel.BEST)
        {
            reward.rewardCount = 3;
            reward.rewardType = BallType.GOLD;
        }
        beginTime = ConnectionManager.GetGlobalTime();
        currTime = _define.twoDayTime;
    }

    public override bool Check(PlayerAction act)
    {
        if(action == act && !isComplete)
        {
            // Only matching actions count, and true is returned solely on the call that reaches
            // the target, so each quest completes once.
            if(++currCount >= necessCount)
            {
                isComplete = true;
                return true;
            }
        }
        return false;
    }

    public override DailyQuestReward GetReward()
    {
        return reward;
    }
}
