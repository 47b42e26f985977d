using UnityEngine;

/// <summary>
/// The example's menu scene, started once on a new player's data folder: the scripts' singletons
/// and StaticData allow one scene in a process, so the tests that need it share it.
/// </summary>
public class MenuSceneFixture
{
    public readonly MenuScene scene;
    public readonly bool questShownAtStart;

    public MenuSceneFixture()
    {
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", NextStart.NewFolder());
        scene = new MenuScene();
        scene.Send("Start");
        questShownAtStart = scene.takeWindow.gameObject.activeSelf;
    }

    /// <summary>
    /// Makes the manager hold just these quests, and closes the windows.
    /// </summary>
    public List<DailyQuest> Hold(params DailyQuest[] quests)
    {
        List<DailyQuest> held = DailyQuestManager.GetInstance().GetQuests();
        held.Clear();
        held.AddRange(quests);
        scene.takeWindow.gameObject.SetActive(false);
        scene.completeWindow.gameObject.SetActive(false);
        return held;
    }

    public static SimpleDailyQuest NewQuest(PlayerAction act)
    {
        return new SimpleDailyQuest(StaticData.QuestStore.First(x => x.act == act));
    }
}

[CollectionDefinition("menu")]
public class MenuCollection : ICollectionFixture<MenuSceneFixture>
{
}
