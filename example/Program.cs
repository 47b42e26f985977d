/*
 * Runs the menu scene from the console: it builds the scene and sends Start, prints the new quest
 * if Start opened its window, handles commands until input ends or a line reads quit, then sends
 * OnApplicationQuit so the data is saved.
 */
using UnityEngine;

// The engine's part: builds the menu scene, starts it, and passes on one command a line.
var scene = new MenuScene();
scene.Send("Start");
// Windows are built inactive, so an active one means Start showed a quest; hiding it lets a later
// activation run OnEnable again.
if (scene.takeWindow.gameObject.activeSelf)
{
    Console.WriteLine("new daily quest: " + scene.Describe(scene.takeWindow));
    scene.takeWindow.gameObject.SetActive(false);
}

for (string line; (line = Console.ReadLine()) != null && line.Trim() != "quit";)
{
    // A blank line gives no words, so FirstOrDefault is null and the null case does nothing.
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    try
    {
        switch (words.FirstOrDefault())
        {
            case "act":
                List<DailyQuest> quests = DailyQuestManager.GetInstance().GetQuests();
                int held = quests.Count;
                DailyQuestManager.GetInstance().ReceiveMsg(Enum.Parse<PlayerAction>(words[1], true));
                // A shorter quest list after the message counts as a completed quest.
                Console.WriteLine(quests.Count < held ? "quest complete: " + scene.Describe(scene.completeWindow) : "ok");
                break;
            case "take":
                if (!scene.completeWindow.gameObject.activeSelf)
                {
                    Console.WriteLine("no quest is complete");
                    break;
                }
                // Runs TakeReward, then hides the window, in the order the listeners were added.
                scene.takeRewardButton.onClick.Invoke();
                Console.WriteLine("balls: " + string.Join(", ", StaticData.playerData.playerBalls.Select(b => b.Key + " " + b.Value)));
                break;
            case "quests":
                scene.panelButton.onClick.Invoke();
                // The items that OnEnable filled, one for each quest held.
                int count = DailyQuestManager.GetInstance().GetQuests().Count;
                scene.panel.items.Take(count).ToList().ForEach(item => Console.WriteLine("quest: " + scene.Describe(item)));
                scene.panel.gameObject.SetActive(false);
                break;
            case "spawn":
                // For example "spawn cat 0 1.5 2" asks for a random cat at (1.5, 2).
                SpawnedItem item = scene.factory.CreateItem(new Vector2(float.Parse(words[3]), float.Parse(words[4])), scene.map,
                    Enum.Parse<SpawnItemType>(words[1], true), new SpawnItemInfo { itemId = int.Parse(words[2]) });
                Console.WriteLine(item == null ? "nothing spawned" : "spawned " + Describe(item));
                break;
            case null:
                break;
            default:
                Console.WriteLine("commands: act ACTION, take, quests, spawn TYPE ID X Y, quit");
                break;
        }
    }
    catch (Exception e)
    {
        // A bad word or a missing argument ends only that command.
        Console.WriteLine("error: " + e.Message);
    }
}
scene.Send("OnApplicationQuit");

static string Describe(SpawnedItem item)
{
    // Anything that is neither a cat nor a ball is described as a coin.
    string what = item is Cat cat ? $"cat {cat.catInfo.name} ({cat.catInfo.rarity})" : item is Ball ball ? $"ball {ball.ballInfo.ballType}" : "coin";
    string catchable = item.GetComponent<Catchable>().isAvailable ? "catchable" : "not catchable";
    return $"{what} at {item.transform.localPosition} under {item.transform.parent.gameObject.name}, {catchable}";
}
