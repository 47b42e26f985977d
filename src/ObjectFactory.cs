/*
 * Spawns catchable items at a map position. CreateItem picks a builder by item type, and each
 * builder creates that type's prefab and places it under the map. It then sets up the object's
 * type-specific data and marks it available to catch. Cats come from a fixed id or from a random,
 * rarity-weighted draw. Balls are always wool, and an unknown type returns null.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;

public class ObjectFactory : MonoBehaviour {

    public float height;

    public SpawnedItem CreateItem(Vector2 pos, Transform map, SpawnItemType type, SpawnItemInfo info)
    {
        switch (type)
        {
            case SpawnItemType.CAT: return CreateCat(pos, map, info);
            case SpawnItemType.BALL: return CreateBall(pos, map, info);
            case SpawnItemType.MONEY: return CreateMoney(pos, map);
            default: return null;                 
        }
    }

    private SpawnedItem CreateCat(Vector2 pos, Transform map, SpawnItemInfo info)
    {

        CatInfo currentCatInfo;
        // An itemId of 0 asks for a random cat; any other id selects that exact cat, and First
        // throws if no cat has it.
        if (info.itemId == 0)
        {
            Rarity dropedRarity = DefineRarity(Random.Range(0, 1000));
            List<CatInfo> catsByRarity = StaticData.CatParams.Where(x => x.rarity == dropedRarity).ToList();
            // Every cat of the rolled rarity is equally likely.
            currentCatInfo = catsByRarity[Random.Range(0, catsByRarity.Count)];
        }
        else
        {
            currentCatInfo = StaticData.CatParams.Where(x => x.id == info.itemId).First();
        }

        SpawnedItem cat = Instantiate(StaticData.Prefab[_define.catTag]).GetComponent<SpawnedItem>();
        // The 2D position maps to x and z, with y fixed at the factory's height.
        cat.Spawn(new Vector3(pos.x, height, pos.y), map);

        (cat as Cat).Init(currentCatInfo);
        cat.GetComponent<Catchable>().SetAvailable(true);
        return cat;
    }

    private SpawnedItem CreateBall(Vector2 pos, Transform map, SpawnItemInfo info)
    {
       
        BallInfo currentBallInfo;
        currentBallInfo = new BallInfo();
        currentBallInfo.ballType = BallType.WOOL;
        SpawnedItem ball = Instantiate(StaticData.Prefab[_define.ballTag]).GetComponent<SpawnedItem>();
        ball.Spawn(new Vector3(pos.x,height, pos.y), map);
        (ball as Ball).Init(currentBallInfo);
        ball.GetComponent<Catchable>().SetAvailable(true);
        return ball;
    }

    private SpawnedItem CreateMoney(Vector2 pos, Transform map)
    {
        SpawnedItem money = Instantiate(StaticData.Prefab[_define.moneyTag]).GetComponent<SpawnedItem>();
        money.Spawn(new Vector3(pos.x, height, pos.y), map);
        (money as Coin).Init();
        money.GetComponent<Catchable>().SetAvailable(true);
        return money;
    }

    private Rarity DefineRarity(int value)
    {
        // Range(0, 1000) gives 0 to 999: the 5 multiples of 200 are LEGENDARY (0.5%), 15 other
        // multiples of 50 are EPIC (1.5%), 20 other multiples of 25 are RARE (2%), and the
        // remaining 960 values are COMMON.
        if (value % 200 == 0)
        {
            return Rarity.LEGENDARY;
        }

        if (value % 50 == 0)
        {
            return Rarity.EPIC;
        }

        if (value % 25 == 0)
        {
            return Rarity.RARE;
        }

        return Rarity.COMMON;
    }
}
