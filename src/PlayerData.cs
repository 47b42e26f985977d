using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's cats (count by cat id), balls by type, and what lies on the map.
/// </summary>
public class PlayerData
{
    public GameInfo gameInfo;
    public Dictionary<int, int> playerCatsList;
    public int totalCatsCount;
    public Dictionary<BallType, int> playerBalls;
    public Dictionary<Vector2, List<SpawnItemInfo>> spawnedItemsList;
    public long lastTimePlayed;
    public int freeMoneyTick;
}
