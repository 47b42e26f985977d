using System.Collections.Generic;

public static class Localizator
{
    private static readonly Dictionary<int, string> questTexts = new Dictionary<int, string>
    {
        { 1, "Throw balls" },
        { 2, "Find balls on the map" },
        { 3, "Find coins on the map" },
        { 4, "Catch cats" }
    };

    /// <summary>
    /// The text of the quest with that id in StaticData.QuestStore.
    /// </summary>
    public static string GetQuestText(int id)
    {
        return questTexts[id];
    }
}
