/*
 * Holds a player's level, name, experience, money and free-coin flag, with starting defaults.
 */
using UnityEngine;

public class PlayerInfo
{
    public int level = 1;
    public string name = "Player";
    public int currentXp = 0;
    public int nextLevelXp = 1;
    public int money = 0;
    public bool isFreeCoinAvailable = true;
}
