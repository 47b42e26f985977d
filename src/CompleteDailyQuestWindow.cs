/*
 * Fills a completed-quest window with a quest's icon, localized title, reward count and ball-type
 * icon, and keeps the quest so TakeReward can later add its reward count to the player's balls of
 * that type. Show must run before TakeReward, which does nothing until a quest is set.
 */
using UnityEngine;
using UnityEngine.UI;


public class CompleteDailyQuestWindow : MonoBehaviour
{

    [SerializeField]
    private Image questIcon;
    [SerializeField]
    private Text questTitle;

    [SerializeField]
    private Text questProgress;

    [SerializeField]
    private Image rewardIcon;

    [SerializeField]
    private Text rewardText;

    private DailyQuest _currQuest;

    public void Show(DailyQuest quest)
    {
        _currQuest = quest;
        questIcon.sprite = StaticData.DailyQuestImage[quest.id];
        questTitle.text = Localizator.GetQuestText(quest.id);
        rewardText.text = quest.GetReward().rewardCount.ToString();
        rewardIcon.sprite = StaticData.BallImages[quest.GetReward().rewardType];
    }

    public void TakeReward()
    {
        if (_currQuest != null)
        {
            DailyQuestReward reward = _currQuest.GetReward();
            StaticData.playerData.playerBalls[reward.rewardType] += reward.rewardCount;
        }
    }
}
