/*
 * Singleton that owns the player's active daily quests. It loads them from storage, drops quests
 * whose two-day window has passed, adds a random new quest when the list is short, and passes each
 * player action to every quest. Completed quests are shown in a window, removed, and the list is
 * saved; it is also saved on quit. LoadQuests must run before the other methods, since they all
 * use the list it fills.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class DailyQuestManager : MonoBehaviour {


    public int maxDailyQuestCount;

    private static DailyQuestManager _instance;

    private List<DailyQuest> dailyQuest;

    private int dailyQuestCount;

    void Awake()
    {
        // The first instance becomes the shared one; any later copy destroys its own game object.
        if(_instance == null)
        {
            _instance = this;
            
        }
        else
        {
            Destroy(gameObject);
        }
    }

    public static DailyQuestManager GetInstance()
    {
        return _instance;
    }

    public void LoadQuests()
    {
        dailyQuest = Serializator.LoadDailyQuests();
        dailyQuestCount = dailyQuest.Count;
    }

    public void CheckDailyQuests()
    {
        CheckExpirationDate();
        // Adds at most one quest per call, even if several slots are free.
        if(dailyQuest.Count < maxDailyQuestCount)
        {
            CreateNewDailyQuest();
            Serializator.SaveDailyQuests(dailyQuest);
        }     
    }

    public void CheckExpirationDate()
    {
        // Skipped when offline, so no quest can expire without global time.
        if (ConnectionManager.CheckInternetConnection())
        {
            long current = ConnectionManager.GetGlobalTime();
            
            for (int i = 0; i < dailyQuest.Count; i++)
            {
                // A quest expires once global time is twoDayTime past its beginTime, as the panel's
                // time left shows.
                if ( current-dailyQuest[i].beginTime >= _define.twoDayTime)
                {
                    dailyQuest[i].isExpired = true;
                }
            }
            dailyQuest.RemoveAll(x => x.isExpired);
        }  
    }

    public void ReceiveMsg(PlayerAction act)
    {
        bool isComplete = false;
        // Every quest sees the action, not just the first match, so one action can advance several
        // quests at once.
        for (int i = 0; i < dailyQuest.Count; i++)
        {
            if(dailyQuest[i].Check(act))
            {
                isComplete = true;
            }
        }
        if(isComplete)
        {
            CompleteQuests();
        }
    }

    private void CompleteQuests()
    {
        for (int i = 0; i < dailyQuest.Count; i++)
        {
            if (dailyQuest[i].isComplete)
            {
                GeneralUIController.GetInstance().ShowQuestCompleteWindow(dailyQuest[i]);
            }
        }
        // Removal comes after the loop, so every completed quest gets its window before the list
        // shrinks.
        dailyQuest.RemoveAll(x => x.isComplete);
        Serializator.SaveDailyQuests(dailyQuest);
    }

    private DailyQuest CreateNewDailyQuest()
    {
        DailyQuest quest = new SimpleDailyQuest(StaticData.QuestStore[UnityEngine.Random.Range(0, StaticData.QuestStore.Count)]);
        Menu.MenuViewController.GetInstance().ShowNewDailyQuestWindow(quest);
        dailyQuest.Add(quest);

        return quest;
    }

    public List<DailyQuest> GetQuests()
    {
        return dailyQuest;
    }

    void OnApplicationQuit()
    {
        Serializator.SaveDailyQuests(dailyQuest);
    }
}
