using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using UnityEngine;

/// <summary>
/// Keeps the daily quests in a file in the persistent data path, private fields included.
/// </summary>
public static class Serializator
{
    private static readonly DataContractSerializer questSerializer =
        new DataContractSerializer(typeof(List<DailyQuest>), new[] { typeof(SimpleDailyQuest) });

    private static string QuestsFile
    {
        get { return Path.Combine(Application.persistentDataPath, "dailyQuests.xml"); }
    }

    public static void SaveDailyQuests(List<DailyQuest> quests)
    {
        using (FileStream stream = File.Create(QuestsFile))
        {
            questSerializer.WriteObject(stream, quests);
        }
    }

    /// <summary>
    /// The saved quests, or an empty list when none were saved.
    /// </summary>
    public static List<DailyQuest> LoadDailyQuests()
    {
        if (!File.Exists(QuestsFile))
        {
            return new List<DailyQuest>();
        }
        using (FileStream stream = File.OpenRead(QuestsFile))
        {
            return (List<DailyQuest>)questSerializer.ReadObject(stream);
        }
    }
}
