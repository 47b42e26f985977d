using UnityEngine;

public class ShopController : MonoBehaviour
{
    public int freeCoinsCount;

    private static ShopController _instance;

    void Awake()
    {
        _instance = this;
    }

    public static ShopController GetInstance()
    {
        return _instance;
    }

    /// <summary>
    /// The reward of the free-coins video: the coins are added, and the free offer is used up.
    /// </summary>
    public void GetFreeCoins()
    {
        StaticData.playerInfo.money += freeCoinsCount;
        StaticData.playerInfo.isFreeCoinAvailable = false;
    }
}
