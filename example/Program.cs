// The engine's part: builds the menu scene, starts it, and passes on one command a line.
var scene = new MenuScene();
scene.Send("Start");
if (scene.takeWindow.gameObject.activeSelf)
{
    Console.WriteLine("new daily quest: " + scene.Describe(scene.takeWindow));
    scene.takeWindow.gameObject.SetActive(false);
}

for (string line; (line = Console.ReadLine()) != null && line.Trim() != "quit";)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    try
    {
        switch (words.FirstOrDefault())
        {
            case "act":
                List<DailyQuest> quests = DailyQuestManager.GetInstance().GetQuests();
                int held = quests.Count;
                DailyQuestManager.GetInstance().ReceiveMsg(Enum.Parse<PlayerAction>(words[1], true));
                Console.WriteLine(quests.Count < held ? "quest complete: " + scene.Describe(scene.completeWindow) : "ok");
                break;
            case "take":
                if (!scene.completeWindow.gameObject.activeSelf)
                {
                    Console.WriteLine("no quest is complete");
                    break;
                }
                scene.takeRewardButton.onClick.Invoke();
                Console.WriteLine("balls: " + string.Join(", ", StaticData.playerData.playerBalls.Select(b => b.Key + " " + b.Value)));
                break;
            case "quests":
                scene.panelButton.onClick.Invoke();
                int count = DailyQuestManager.GetInstance().GetQuests().Count;
                scene.panel.items.Take(count).ToList().ForEach(item => Console.WriteLine("quest: " + scene.Describe(item)));
                scene.panel.gameObject.SetActive(false);
                break;
            case null:
                break;
            default:
                Console.WriteLine("commands: act ACTION, take, quests, quit");
                break;
        }
    }
    catch (Exception e) when (e is ArgumentException or IndexOutOfRangeException)
    {
        Console.WriteLine("error: " + e.Message);
    }
}
scene.Send("OnApplicationQuit");
