/*
 * Keeps the last-awoken controller as a static instance, so any code can open the quest-complete
 * window that the scene links to it.
 */
using UnityEngine;

/// <summary>
/// Opens the windows that any scene can show.
/// </summary>
public class GeneralUIController : MonoBehaviour
{
    [SerializeField]
    private CompleteDailyQuestWindow completeDailyQuestWindow;

    private static GeneralUIController _instance;

    void Awake()
    {
        _instance = this;
    }

    public static GeneralUIController GetInstance()
    {
        return _instance;
    }

    public void ShowQuestCompleteWindow(DailyQuest quest)
    {
        // Activated before Show so the window's Awake and OnEnable have run when it fills in the
        // quest.
        completeDailyQuestWindow.gameObject.SetActive(true);
        completeDailyQuestWindow.Show(quest);
    }
}
