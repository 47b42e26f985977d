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

    /// <summary>
    /// Fills the window from the quest, with progress shown as current/needed such as "3/10".
    /// Unlike the complete window, it keeps no reference.
    /// </summary>
    public void Show(DailyQuest dc)
    {
        questIcon.sprite = StaticData.DailyQuestImage[dc.id];
        questTitle.text = Localizator.GetQuestText(dc.id);
        questProgress.text = dc.currCount + "/" + dc.necessCount;
        rewardText.text = dc.GetReward().rewardCount.ToString();
        rewardIcon.sprite = StaticData.BallImages[dc.GetReward().rewardType];
    }
}
