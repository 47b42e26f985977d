/// <summary>
/// Starts the game afresh through NextStart, so StaticData and PlayerPrefs begin unset. It checks
/// what Init loads on a new data folder, and what SaveInfo writes for the next start on the same
/// folder to read.
/// </summary>
public class StaticDataTests
{
    [Fact]
    public void FirstStartLoadsDefaultsTablesAndAssets()
    {
        var start = new NextStart(NextStart.NewFolder());
        start.Call("Init");

        Assert.True(start["firstRun"]);
        // On a first start the default balls are 30 wool and no silver or gold.
        Assert.Equal(30, start["playerData"].playerBalls[start.Ball("WOOL")]);
        Assert.Equal(0, start["playerData"].playerBalls[start.Ball("SILVER")]);
        Assert.Equal(0, start["playerData"].playerBalls[start.Ball("GOLD")]);
        Assert.Equal(1, start["playerInfo"].level);
        Assert.True(start["tutorial"]);
        Assert.Equal(35, start["CatParams"].Count);
        Assert.Equal(14, start["PurchaseItemInfo"].Count);
        Assert.Equal(6, start["MapItemsBalanceInfo"].Count);
        Assert.Equal(11, start["AchieveStore"].Count);
        Assert.Equal(4, start["QuestStore"].Count);
        // Every asset table must have a value for each of its keys, so a missing Resources file
        // shows up here as null.
        foreach (string assets in new[] { "CatImages", "CatCollectionImages", "CatCollectionEmptyImages", "BallImages",
            "AchievementImages", "DailyQuestImage", "UIImages", "Prefab", "MapMaterial", "Audio" })
        {
            foreach (dynamic asset in start[assets])
            {
                Assert.NotNull(asset.Value);
            }
        }
    }

    [Fact]
    public void SavedPlayerIsReadBackAtTheNextStart()
    {
        // Both starts share this folder, and the second loads the game and engine anew, so what it
        // sees was read back from what SaveInfo stored.
        string folder = NextStart.NewFolder();
        var first = new NextStart(folder);
        first.Call("Init");
        first["playerData"].playerBalls[first.Ball("WOOL")] = 12;
        first["playerData"].playerBalls[first.Ball("GOLD")] = 2;
        first["playerData"].playerCatsList[3] = 2;
        first["playerData"].playerCatsList[21] = 1;
        first["playerInfo"].money = 150;
        first["playerInfo"].level = 4;
        first["tutorial"] = false;
        first.Call("SaveInfo");

        var next = new NextStart(folder);
        next.Call("Init");

        Assert.False(next["firstRun"]);
        Assert.Equal(12, next["playerData"].playerBalls[next.Ball("WOOL")]);
        Assert.Equal(0, next["playerData"].playerBalls[next.Ball("SILVER")]);
        Assert.Equal(2, next["playerData"].playerBalls[next.Ball("GOLD")]);
        Assert.Equal(2, next["playerData"].playerCatsList[3]);
        Assert.Equal(1, next["playerData"].playerCatsList[21]);
        // The total is expected to be the sum of the owned cats, 2 + 1 = 3.
        Assert.Equal(3, next["playerData"].totalCatsCount);
        Assert.Equal(150, next["playerInfo"].money);
        Assert.Equal(4, next["playerInfo"].level);
        Assert.False(next["tutorial"]);
    }
}
