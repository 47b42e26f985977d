/*
 * Checks how the scene's factory spawns map items from an item type and id, and what a click on
 * the panel button writes to the console. Spawn places every item at map point (1, 2) under the
 * scene's map.
 */
using UnityEngine;

[Collection("menu")]
public class MapItemTests
{
    private readonly MenuScene scene;

    public MapItemTests(MenuSceneFixture menu)
    {
        scene = menu.scene;
    }

    private SpawnedItem Spawn(SpawnItemType type, int itemId)
    {
        return scene.factory.CreateItem(new Vector2(1, 2), scene.map, type, new SpawnItemInfo { itemId = itemId });
    }

    [Fact]
    public void CatByIdIsACatchableCopyOfItsPrefabUnderTheMap()
    {
        var cat = Assert.IsType<Cat>(Spawn(SpawnItemType.CAT, 3));

        Assert.Same(StaticData.CatParams.First(x => x.id == 3), cat.catInfo);
        // The map point's two values become x and z, and the height comes from the factory.
        Assert.Equal(new Vector3(1, scene.factory.height, 2), cat.transform.localPosition);
        Assert.Same(scene.map, cat.transform.parent);
        Assert.True(cat.GetComponent<Catchable>().isAvailable);
        // The spawned cat is a copy: it is catchable while the prefab's own Catchable stays
        // unavailable.
        Assert.NotSame(StaticData.Prefab[_define.catTag], cat.gameObject);
        Assert.False(StaticData.Prefab[_define.catTag].GetComponent<Catchable>().isAvailable);
    }

    [Fact]
    public void ClickPlaysTheClickSoundAndLogsTheButtonsObject()
    {
        var output = new StringWriter();
        TextWriter console = Console.Out;
        // Console output is captured and then restored in finally, so later tests write to the
        // real console.
        Console.SetOut(output);
        try
        {
            scene.panelButton.onClick.Invoke();
        }
        finally
        {
            Console.SetOut(console);
            scene.panel.gameObject.SetActive(false);
        }

        Assert.Equal(new[] { "sound: button at volume 1", "analytics: DailyQuestButton" },
            output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    // The rules that spawning rests on.

    [Fact]
    public void RandomCatsComeByRarityMostlyCommon()
    {
        // Id 0 picks a random cat; over 3000 draws, the range 2700 to 2940 means 90 to 98 percent
        // common.
        var cats = Enumerable.Range(0, 3000).Select(_ => ((Cat)Spawn(SpawnItemType.CAT, 0)).catInfo).ToList();

        Assert.All(cats, cat => Assert.Contains(cat, StaticData.CatParams));
        var byRarity = cats.GroupBy(cat => cat.rarity).ToDictionary(g => g.Key, g => g.Count());
        Assert.Equal(4, byRarity.Count);
        Assert.InRange(byRarity[Rarity.COMMON], 2700, 2940);
        Assert.True(byRarity[Rarity.LEGENDARY] < byRarity[Rarity.EPIC] + byRarity[Rarity.RARE]);
    }

    [Fact]
    public void BallIsWoolCoinIsPlainAndAnUnknownTypeGivesNothing()
    {
        Assert.Equal(BallType.WOOL, Assert.IsType<Ball>(Spawn(SpawnItemType.BALL, (int)BallType.GOLD)).ballInfo.ballType);
        Assert.True(Assert.IsType<Coin>(Spawn(SpawnItemType.MONEY, 0)).GetComponent<Catchable>().isAvailable);
        // Type value 7 gives null rather than an item.
        Assert.Null(Spawn((SpawnItemType)7, 0));
    }

    [Fact]
    public void UnknownCatIdThrows()
    {
        Assert.Throws<InvalidOperationException>(() => Spawn(SpawnItemType.CAT, 99));
    }
}
