/*
 * Base data for a daily quest: serializable counters, timestamps and flags, plus virtual hooks
 * that subclasses override. The base Check never reports progress and the base GetReward returns a
 * default reward.
 */
using UnityEngine;
using System;

[Serializable]
public class DailyQuest {


    public int id;
    public bool isComplete;

    public int necessCount;

    public int currCount;

    public long beginTime;
    public long currTime;

    public bool isExpired;


    protected QuestLevel level;
    protected DailyQuestReward reward;


    public virtual void Open()
    {

    }

    public virtual bool Check(PlayerAction act)
    {
        return false;
    }

    public virtual void Complete()
    {
    }

    public virtual void GetProgress()
    {
    }

    public virtual DailyQuestReward GetReward()
    {
        return default(DailyQuestReward);
    }

    protected void SetQuestLevel()
    {
        // Range(1, 11) yields 1 to 10, tested from rarest: 10 gives BEST, 5 HIGH, 3/6/9 MIDDLE,
        // 2/4/8 INTERMEDIATE, and 1/7 LOW, so the odds are 10/10/30/30/20 percent.
        int rnd = UnityEngine.Random.Range(1, 11);
        if(rnd%10 == 0)
        {
            level = QuestLevel.BEST;
            return;
        }
        if (rnd % 5 == 0)
        {
            level = QuestLevel.HIGH;
            return;
        }
        if (rnd % 3 == 0)
        {
            level = QuestLevel.MIDDLE;
            return;
        }
        if (rnd % 2 == 0)
        {
            level = QuestLevel.INTERMEDIATE;
            return;
        }
        level = QuestLevel.LOW;
    }

}
