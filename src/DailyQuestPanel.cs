/*
 * Shows one UI item per active daily quest, in list order. Init hides every item and stores the
 * manager's quest list and the current global time. It must run before the panel is first enabled,
 * because OnEnable reads both values.
 */
using System.Collections.Generic;
using UnityEngine;

public class DailyQuestPanel : MonoBehaviour
{

    public List<DailyQuestUIItem> items;

    private List<DailyQuest> itemInfo;

    private long _currentTime;

    public void Init()
    {
        itemInfo = DailyQuestManager.GetInstance().GetQuests();
        for (int i = 0; i < items.Count; i++)
        {
            items[i].gameObject.SetActive(false);
        }
        _currentTime = ConnectionManager.GetGlobalTime();
    }

    void OnEnable()
    {
        for (int i = 0; i < itemInfo.Count; i++)
        {
            items[i].gameObject.SetActive(true);
            items[i].Show(itemInfo[i], _currentTime);
        }
    }
}
