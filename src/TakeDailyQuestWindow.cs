/*
 * Fills the new-quest window with a quest's icon, localized title, progress as current/needed, and
 * its reward count and ball-type icon, all read directly from the quest passed to Show.
 */
using UnityEngine;
using UnityEngine.UI;


public class TakeDailyQuestWindow : MonoBehaviour {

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

    public void Show(DailyQuest quest)
    {
        questIcon.sprite = StaticData.DailyQuestImage[quest.id];
        questTitle.text = Localizator.GetQuestText(quest.id);
        questProgress.text = quest.currCount + "/" + quest.necessCount;
        rewardText.text = quest.GetReward().rewardCount.ToString();
        rewardIcon.sprite = StaticData.BallImages[quest.GetReward().rewardType];
    }
}
