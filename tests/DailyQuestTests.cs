/*
 * Drives the shared menu scene through the daily-quest flow and checks quest rules on quests
 * alone. Each scene test first calls Hold to pick the manager's quests, then sends actions, clicks
 * or engine messages. It then checks the windows, panel text, balls and saved files. Hold returns
 * the manager's own list, so the test sees its changes.
 */
using UnityEngine;
using static MenuSceneFixture;

[Collection("menu")]
public class DailyQuestTests
{
    private readonly MenuSceneFixture menu;
    private readonly MenuScene scene;
    private readonly DailyQuestManager manager = DailyQuestManager.GetInstance();

    public DailyQuestTests(MenuSceneFixture menu)
    {
        this.menu = menu;
        scene = menu.scene;
    }

    [Fact]
    public void CheckMakesShowsAndSavesANewQuest()
    {
        // The fixture noted whether the first start on its new folder opened the take window; Hold
        // then empties the list so the check begins from no quests.
        Assert.True(menu.questShownAtStart);
        List<DailyQuest> quests = menu.Hold();

        manager.CheckDailyQuests();

        DailyQuest quest = Assert.Single(quests);
        Assert.IsType<SimpleDailyQuest>(quest);
        Assert.True(scene.takeWindow.gameObject.activeSelf);
        // A new quest starts at 0 of its necessCount, and the take window shows its localized
        // title.
        Assert.Contains("questTitle " + Localizator.GetQuestText(quest.id) + ", questProgress 0/" + quest.necessCount, scene.Describe(scene.takeWindow));
        Assert.Equal(quest.id, Assert.Single(Serializator.LoadDailyQuests()).id);
    }

    [Fact]
    public void QuestReachingItsCountOpensTheCompleteWindowAndIsRemoved()
    {
        DailyQuest quest = NewQuest(PlayerAction.FIND_MONEY);
        // The CATCH_CAT quest stays behind so the save after completion holds exactly one quest,
        // with id 4.
        List<DailyQuest> quests = menu.Hold(quest, NewQuest(PlayerAction.CATCH_CAT));

        // This stops one message short of the goal: with necessCount 6, five messages leave
        // currCount at 5 and the window closed, and the sixth completes the quest.
        for (int i = 1; i < quest.necessCount; i++)
        {
            manager.ReceiveMsg(PlayerAction.FIND_MONEY);
        }
        Assert.Equal(quest.necessCount - 1, quest.currCount);
        Assert.False(scene.completeWindow.gameObject.activeSelf);
        manager.ReceiveMsg(PlayerAction.FIND_MONEY);

        Assert.True(scene.completeWindow.gameObject.activeSelf);
        Assert.Contains("questTitle " + Localizator.GetQuestText(quest.id), scene.Describe(scene.completeWindow));
        Assert.DoesNotContain(quest, quests);
        Assert.Equal(4, Assert.Single(Serializator.LoadDailyQuests()).id);
    }

    [Fact]
    public void TakingTheRewardAddsItsBallsAndClosesTheWindow()
    {
        DailyQuest quest = NewQuest(PlayerAction.SPEND_BALL);
        menu.Hold(quest);
        // Setting the count one short lets the single SPEND_BALL message complete the quest and
        // open the complete window whose button is clicked.
        quest.currCount = quest.necessCount - 1;
        manager.ReceiveMsg(PlayerAction.SPEND_BALL);
        DailyQuestReward reward = quest.GetReward();
        int before = StaticData.playerData.playerBalls[reward.rewardType];

        scene.takeRewardButton.onClick.Invoke();

        Assert.Equal(before + reward.rewardCount, StaticData.playerData.playerBalls[reward.rewardType]);
        Assert.False(scene.completeWindow.gameObject.activeSelf);
    }

    [Fact]
    public void PanelShowsEachQuestWithProgressTimeLeftAndReward()
    {
        DailyQuest first = NewQuest(PlayerAction.FIND_BALL);
        DailyQuest second = NewQuest(PlayerAction.CATCH_CAT);
        menu.Hold(first, second);
        first.currCount = 2;
        // Taking the global time in seconds, 3725 s is 1 h 2 min 5 s gone. That leaves 46 h 57 min
        // 55 s of the 48 hours, shown as 46:57 with the seconds dropped.
        first.beginTime = ConnectionManager.GetGlobalTime() - 3725;
        scene.panel.Init();

        scene.panelButton.onClick.Invoke();

        Assert.Equal("itemIcon icon_2, itemTitle " + Localizator.GetQuestText(2) + ", itemProgressText 2/" + first.necessCount
            + ", itemTimeText 46:57/48:00, rewardValueText " + first.GetReward().rewardCount
            + ", rewardIcon " + StaticData.BallImages[first.GetReward().rewardType].name, scene.Describe(scene.panel.items[0]));
        Assert.Contains("itemTitle " + Localizator.GetQuestText(4), scene.Describe(scene.panel.items[1]));
        Assert.False(scene.panel.items[2].gameObject.activeSelf);
        // The panel is closed again because the other tests share the scene.
        scene.panel.gameObject.SetActive(false);
    }

    [Fact]
    public void QuittingSavesTheQuestsAndThePlayer()
    {
        DailyQuest quest = NewQuest(PlayerAction.CATCH_CAT);
        menu.Hold(quest);
        quest.currCount = 1;
        // Wool changes by 7, so the PlayerPrefs value can only match if quitting wrote the current
        // count.
        StaticData.playerData.playerBalls[BallType.WOOL] += 7;

        scene.Send("OnApplicationQuit");

        DailyQuest saved = Assert.Single(Serializator.LoadDailyQuests());
        Assert.Equal((quest.id, 1), (saved.id, saved.currCount));
        Assert.Equal(StaticData.playerData.playerBalls[BallType.WOOL], PlayerPrefs.GetInt(_define.woolBallKey));
    }

    // The rules that the jobs rest on.

    [Fact]
    public void GoalAndRewardScaleWithTheLevelAndBestPaysThreeGold()
    {
        // Each new quest draws a level, recovered here as necessCount divided by the base count; a
        // goal four times the base gives level 4.
        DailyQuestInfo info = StaticData.QuestStore.First(x => x.act == PlayerAction.FIND_MONEY);
        var levels = new SortedSet<int>();
        for (int i = 0; i < 300; i++)
        {
            var quest = new SimpleDailyQuest(info);
            int level = quest.necessCount / info.necessCount;
            levels.Add(level);
            Assert.Equal(info.necessCount * level, quest.necessCount);
            // A BEST quest pays 3 gold whatever its base, and any other pays the base reward times
            // the level. With the base of 3, a level-2 quest pays 6 balls of the base type.
            Assert.Equal(level == (int)QuestLevel.BEST
                ? new DailyQuestReward { rewardCount = 3, rewardType = BallType.GOLD }
                : new DailyQuestReward { rewardCount = info.reward.rewardCount * level, rewardType = info.reward.rewardType },
                quest.GetReward());
        }
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, levels);
        Assert.Equal(3, info.reward.rewardCount);
    }

    [Fact]
    public void CountingStopsAtCompletion()
    {
        DailyQuest quest = NewQuest(PlayerAction.CATCH_CAT);
        quest.currCount = quest.necessCount - 1;

        // A different action is ignored, and the matching one reaches the goal. Once the quest is
        // complete, further matches return false and the count stays at necessCount.
        Assert.False(quest.Check(PlayerAction.FIND_BALL));
        Assert.True(quest.Check(PlayerAction.CATCH_CAT));
        Assert.False(quest.Check(PlayerAction.CATCH_CAT));
        Assert.Equal(quest.necessCount, quest.currCount);
    }

    [Fact]
    public void OneActionAdvancesEveryQuestWaitingForIt()
    {
        DailyQuest first = NewQuest(PlayerAction.FIND_BALL);
        DailyQuest second = NewQuest(PlayerAction.FIND_BALL);
        DailyQuest other = NewQuest(PlayerAction.CATCH_CAT);
        menu.Hold(first, second, other);

        manager.ReceiveMsg(PlayerAction.FIND_BALL);

        Assert.Equal((1, 1, 0), (first.currCount, second.currCount, other.currCount));
    }

    [Fact]
    public void EachCheckAddsOneQuestUpToTheMaximum()
    {
        List<DailyQuest> quests = menu.Hold();
        // Each check adds one quest while fewer than three are held; the fourth check leaves
        // three.
        foreach (int held in new[] { 1, 2, 3, 3 })
        {
            manager.CheckDailyQuests();
            Assert.Equal(held, quests.Count);
        }
    }

    [Fact]
    public void QuestsExpireAtTheirBoundAndOnlyOnline()
    {
        DailyQuest expired = NewQuest(PlayerAction.FIND_BALL);
        DailyQuest kept = NewQuest(PlayerAction.FIND_BALL);
        List<DailyQuest> quests = menu.Hold(expired, kept);
        long now = ConnectionManager.GetGlobalTime();
        // expired began exactly twoDayTime ago and kept 60 seconds later, so a quest at the bound
        // itself counts as expired.
        expired.beginTime = now - _define.twoDayTime;
        kept.beginTime = now - _define.twoDayTime + 60;
        NetworkReachability network = Application.internetReachability;
        try
        {
            Application.internetReachability = NetworkReachability.NotReachable;
            manager.CheckExpirationDate();
            Assert.Equal(2, quests.Count);

            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            manager.CheckExpirationDate();
            Assert.Same(kept, Assert.Single(quests));
        }
        finally
        {
            // Reachability is restored because the rest of the process reads the same static
            // value.
            Application.internetReachability = network;
        }
    }

    [Fact]
    public void SavedQuestsComeBackAsSimpleQuestsWithTheirAction()
    {
        DailyQuest quest = NewQuest(PlayerAction.FIND_MONEY);
        quest.currCount = quest.necessCount - 1;
        // It is saved one short of the goal, so the loaded quest's single FIND_MONEY check is the
        // one that completes it.
        Serializator.SaveDailyQuests(new List<DailyQuest> { quest });

        DailyQuest loaded = Assert.IsType<SimpleDailyQuest>(Assert.Single(Serializator.LoadDailyQuests()));

        Assert.Equal(quest.GetReward(), loaded.GetReward());
        Assert.False(loaded.Check(PlayerAction.CATCH_CAT));
        Assert.True(loaded.Check(PlayerAction.FIND_MONEY));
    }
}
