/*
 * Fills one quest row with its icon, localized title, progress as current/needed, reward count and
 * ball-type icon, and the time left in the quest's two-day window.
 */
using UnityEngine;
using UnityEngine.UI;

public class DailyQuestUIItem : MonoBehaviour
{

    [SerializeField]
    private Image itemIcon;
    [SerializeField]
    private Text itemTitle;

    [SerializeField]
    private Text itemProgressText;

    [SerializeField]
    private Text itemTimeText;

    [SerializeField]
    private Text rewardValueText;
    [SerializeField]
    private Image rewardIcon;

    public void Show(DailyQuest quest, long currTime)
    {
        itemIcon.sprite = StaticData.DailyQuestImage[quest.id];
        itemTitle.text = Localizator.GetQuestText(quest.id);
        itemProgressText.text = quest.currCount + "/" + quest.necessCount;


        // Seconds left equal the window length minus the seconds elapsed since the quest began.
        long time = _define.twoDayTime - (currTime - quest.beginTime);

        long hour = time / (60 * 60);
        // Minutes are what remains after whole hours: 9000 seconds gives hour 2 and min 150 minus
        // 120, which is 30.
        long min = time / 60 - hour * 60;
        itemTimeText.text = hour.ToString() + ":" + min.ToString() + "/" + (_define.twoDayTime / (60 * 60)).ToString() + ":" + (_define.twoDayTime % 60).ToString()+"0";
        rewardValueText.text = quest.GetReward().rewardCount.ToString();
        rewardIcon.sprite = StaticData.BallImages[quest.GetReward().rewardType];
    }
}
