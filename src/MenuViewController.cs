using UnityEngine;

namespace Menu
{
    /// <summary>
    /// The menu scene's controller and the game's start: it loads the data and the daily quests,
    /// and saves the player on quitting.
    /// </summary>
    public class MenuViewController : MonoBehaviour
    {
        [SerializeField]
        private TakeDailyQuestWindow takeDailyQuestWindow;
        [SerializeField]
        private DailyQuestPanel dailyQuestPanel;

        private static MenuViewController _instance;

        void Awake()
        {
            _instance = this;
        }

        public static MenuViewController GetInstance()
        {
            return _instance;
        }

        void Start()
        {
            StaticData.Init();
            DailyQuestManager.GetInstance().LoadQuests();
            DailyQuestManager.GetInstance().CheckDailyQuests();
            dailyQuestPanel.Init();
        }

        public void ShowNewDailyQuestWindow(DailyQuest quest)
        {
            takeDailyQuestWindow.gameObject.SetActive(true);
            takeDailyQuestWindow.Show(quest);
        }

        void OnApplicationQuit()
        {
            StaticData.SaveInfo();
        }
    }
}
