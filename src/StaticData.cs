/*
 * Holds the game's global state in static fields and fills it once per process. Init runs
 * LoadInfo, which checks for a first launch and builds fresh player objects and fixed game tables.
 * It then fills the player state either with starting defaults or from PlayerPrefs, and finally
 * loads sprites, prefabs, materials, audio and colour strings from Resources into lookup
 * dictionaries. SaveInfo takes the opposite path, writing the player state back to PlayerPrefs
 * under keys from _define and flushing it with PlayerPrefs.Save. Other code reads and writes these
 * fields directly, so Init has to run before any of them is used.
 */
using Advertise;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Static data storage.
/// </summary>
public static class StaticData {
	/// <summary>
	/// Set on the first Init call. It keeps the Add calls below from running a second time, which
	/// would throw ArgumentException on the duplicate dictionary keys, since the readonly tables
	/// are never cleared.
	/// </summary>
	private static bool sIsInited;

	/// <summary>
	/// Set to 12 * 60 * 60 = 43200 in InitParams on every launch and never written to PlayerPrefs.
	/// </summary>
	public static long notifyRepeatTime;

	/// <summary>
	/// Saved as 1 or 0 under _define.advInitKey; LoadData turns a missing key into true, and
	/// LoadDefaultData sets true outright.
	/// </summary>
	public static bool availableAd;
	/// <summary>
	/// True only on the launch where IsFirstRun found no first-run key; LoadInfo uses it to choose
	/// LoadDefaultData over LoadData.
	/// </summary>
	public static bool firstRun;

	/// <summary>
	/// InitParams resets levelUp and playing to false on each Init and neither is saved; tutorial,
	/// by contrast, is persisted in inverted form by SaveInfo.
	/// </summary>
	public static bool levelUp;
	public static bool tutorial;

	public static bool playing;

	/// <summary>
	/// Both are replaced with new instances in InitParams before either load path fills them, and
	/// SaveInfo dereferences them without null checks, so SaveInfo needs Init to have run first.
	/// </summary>
	public static PlayerInfo playerInfo;
	public static PlayerData playerData;

	/// <summary>
	/// The three banner counters are reset to 0 in InitParams and never written to PlayerPrefs, so
	/// they only count within one process.
	/// </summary>
	public static int playerMenuBannerCounter;
	public static int gameWinBannerCounter;
	public static int mapBannerCounter;

	/// <summary>
	/// sessionCount is saved under _define.totalSessionCount and starts at 1 on a first run;
	/// notifyCount is zeroed in InitParams and then reread if its key exists.
	/// </summary>
	public static int sessionCount;
	public static int notifyCount;

	//LOAD DATA
	public static readonly Dictionary<string, AudioClip> Audio = new Dictionary<string, AudioClip>();
	/// <summary>
	/// The readonly tables from here down are filled with Dictionary.Add, so each key can appear
	/// only once; a Resources.Load call that finds nothing stores null under its key instead of
	/// failing.
	/// </summary>
	public static readonly Dictionary<string, GameObject> Prefab = new Dictionary<string, GameObject>();
	public static readonly Dictionary<Rarity, Material> CatMaterial = new Dictionary<Rarity, Material>();
	public static readonly Dictionary<string, Material> MapMaterial = new Dictionary<string, Material>();
	/// <summary>
	/// The three cat sprite tables use the same ids as CatParams, 1 to 35; CatImages also holds an
	/// extra entry under key -1.
	/// </summary>
	public static readonly Dictionary<int, Sprite> CatImages = new Dictionary<int, Sprite>();
	public static readonly Dictionary<int, Sprite> CatCollectionEmptyImages = new Dictionary<int, Sprite>();
	public static readonly Dictionary<int, Sprite> CatCollectionImages = new Dictionary<int, Sprite>();
	public static readonly Dictionary<BallType, Sprite> BallImages = new Dictionary<BallType, Sprite>();
	public static readonly Dictionary<int, Sprite> AchievementImages = new Dictionary<int, Sprite>();
	/// <summary>
	/// Colour text such as "#FEC833FF", a '#' followed by eight hex digits, keyed by the same ids 1
	/// to 15 as AchievementImages; it is stored as a string, not as a Color.
	/// </summary>
	public static readonly Dictionary<int, string> AchieveColors = new Dictionary<int, string>();
	public static readonly Dictionary<int, Sprite> DailyQuestImage = new Dictionary<int, Sprite>();
	public static readonly Dictionary<string, Sprite> UIImages = new Dictionary<string, Sprite>();
	/// <summary>
	/// Keys are the _define product ids; values are BallPurchaseInfo, MoneyPurchaseInfo or
	/// ActionPurchaseInfo objects built in InitParams.
	/// </summary>
	public static readonly Dictionary<string, PurchaseInfo> PurchaseItemInfo = new Dictionary<string, PurchaseInfo>();
	/// <summary>
	/// Keys 1 to 6, each holding a MapItemInfo with cats, balls and coins counts.
	/// </summary>
	public static readonly Dictionary<int, MapItemInfo> MapItemsBalanceInfo = new Dictionary<int, MapItemInfo>();


	/// <summary>
	/// Not readonly, unlike the tables around it, so the whole dictionary can be replaced; nothing
	/// in this class fills it.
	/// </summary>
	public static Dictionary<Vector2, string> TilesData = new Dictionary<Vector2, string>();
	/// <summary>
	/// A list, not a dictionary: LoadCatInfo adds cats in id order 1 to 35, so the entry at index i
	/// has id i + 1 as long as that order is kept.
	/// </summary>
	public static readonly List<CatInfo> CatParams = new List<CatInfo>();
	public static readonly Dictionary<BallType, BallInfo> BallParams = new Dictionary<BallType, BallInfo>();

	/// <summary>
	/// These four-slot initial arrays do not survive Init. InitParams replaces catPushTime with
	/// three slots {-1, -1, -2} and catPushId with four -1s, and LoadData may then swap in arrays
	/// parsed from PlayerPrefs, so the lengths depend on what was last saved.
	/// </summary>
	public static long[] catPushTime = { -1, -1, -1, -1 };
	public static int[] catPushId = { -1, -1, -1, -1 };
	/// <summary>
	/// Seconds per rarity: COMMON 12 * 60 * 60 = 43200, RARE 24 * 60 * 60 = 86400, EPIC
	/// _define.twoDayTime; added once in InitParams.
	/// </summary>
	public static readonly Dictionary<Rarity, long> catPushTimeValues = new Dictionary<Rarity, long>();

	/// <summary>
	/// AchieveStore and QuestStore hold the fixed achievement and daily quest definitions added in
	/// InitParams; they are mutable lists, and InitParams only appends to them.
	/// </summary>
	public static List<Achieve> AchieveStore = new List<Achieve>();

	public static List<DailyQuestInfo> QuestStore = new List<DailyQuestInfo>();

	//OPTIONS	
	public static float Sound = 1;

	public static float tutorialBallRad = 2.5f;

	public static bool isRewarded;
	/// <summary>
	/// InitParams sets currReward back to -1 on every Init.
	/// </summary>
	public static int currReward = -1;

	/// <summary>
	/// Init this instance.
	/// </summary>
	public static void Init () {
		// A repeated call returns here, so PlayerPrefs is read only once per process; changes made
		// to PlayerPrefs later are not picked up by calling Init again.
		if (sIsInited) {
			return;
		}
		// The flag is raised before any loading, so a call made while LoadInfo is still running
		// also returns at once.
		sIsInited = true;

		LoadInfo ();
	}

	/// <summary>
	/// Loads the info.
	/// </summary>
	private static void LoadInfo () {
		// IsFirstRun must run before the branch below. It writes the first-run key itself, so only
		// this one launch sees true.
		firstRun = IsFirstRun ();
		// InitParams must precede both load paths. It creates playerData, playerInfo and the empty
		// playerBalls dictionary that LoadData adds to, whereas LoadDefaultData replaces that
		// dictionary.
		InitParams ();

		if (firstRun) {
			LoadDefaultData ();
		} else {
			LoadData ();
		}
			
		// Resources and colour tables come last and do not read any of the player state loaded
		// above.
		LoadResoures ();
		LoadUtils ();
	}

	/// <summary>
	/// Saves the info.
	/// </summary>
	public static void SaveInfo () {
		// Every key written here has to match the one LoadData or InitParams reads. Sound is read
		// back with a default of 1, so a launch with no saved value plays at full volume.
		PlayerPrefs.SetFloat (_define.soundKey, Sound);
		PlayerPrefs.SetInt (_define.advInitKey, availableAd ? 1 : 0);

		// When the cats list is empty nothing is written, so the key keeps whatever it last held.
		// Otherwise the dictionary is serialized with DataParser.WriteDictionaryIntInt and parsed
		// back by ReadDictionaryIntInt in LoadData.
		if (playerData.playerCatsList.Count >= 1) {
			PlayerPrefs.SetString (_define.playerCatsKey, DataParser.WriteDictionaryIntInt (playerData.playerCatsList));
		}

		// LoadData reads level, xp and nextLevelXp only when their keys exist, so these writes are
		// what make later launches restore them.
		PlayerPrefs.SetInt (_define.levelKey, playerInfo.level);
		PlayerPrefs.SetInt (_define.xpKey, playerInfo.currentXp);
		PlayerPrefs.SetInt (_define.moneyKey, playerInfo.money);
		PlayerPrefs.SetInt (_define.ballsCountKey, playerData.gameInfo.ballsCount);
		PlayerPrefs.SetInt (_define.nextLevelXpKey, playerInfo.nextLevelXp);

		// Indexing playerBalls throws KeyNotFoundException if a ball type is missing; both load
		// paths add all three types, so this holds after Init.
		PlayerPrefs.SetInt (_define.woolBallKey, playerData.playerBalls[BallType.WOOL]);
		PlayerPrefs.SetInt (_define.silverBallKey, playerData.playerBalls[BallType.SILVER]);
		PlayerPrefs.SetInt (_define.goldBallKey, playerData.playerBalls[BallType.GOLD]);

		// lastTimePlayed is a long, which PlayerPrefs cannot store as an int, so it is written as
		// decimal text and parsed back with Convert.ToInt64. A value of 0 is skipped, leaving any
		// earlier stored time in place.
		if (playerData.lastTimePlayed != 0) {
			PlayerPrefs.SetString (_define.lastTimeKey, playerData.lastTimePlayed.ToString ());
		}
		PlayerPrefs.SetInt (_define.timerTickKey, playerData.freeMoneyTick);
		// Stored inverted: tutorial true is written as 0 and false as 1. LoadData compares with 0,
		// so true becomes 0 and then true again, and a missing key (GetInt returns 0) also loads
		// as true.
		PlayerPrefs.SetInt (_define.tutorialKey, tutorial ? 0 : 1);

		// totalCatsCount is written, but LoadData recomputes it by summing the cats list rather
		// than reading this key.
		PlayerPrefs.SetInt (_define.totalCatsKey, playerData.totalCatsCount);

		PlayerPrefs.SetInt (_define.totalSessionCount, sessionCount);
		PlayerPrefs.SetInt (_define.notificationCounterKey, notifyCount);

		// Both arrays go through DataParser, and LoadData reads them back with ReadInt64Mass and
		// ReadIntMass; their lengths are saved as they stand.
		PlayerPrefs.SetString (_define.catNotificationKey, DataParser.WriteInt64Mass (catPushTime));
		PlayerPrefs.SetString (_define.catNotificationIdKey, DataParser.WriteIntMass (catPushId));

		// Flushes all the Set calls above to storage at once instead of waiting for Unity to write
		// them on its own.
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Loads the data.
	/// </summary>
	private static void LoadData () {
		// An install that never saved the ad flag is treated as having ads available.
		if (PlayerPrefs.HasKey (_define.advInitKey)) {
			availableAd = PlayerPrefs.GetInt (_define.advInitKey) == 1;
		} else {
			availableAd = true;
		}

		// A missing key yields 0, which turns the tutorial on; see SaveInfo for the inverted
		// encoding.
		tutorial = PlayerPrefs.GetInt (_define.tutorialKey) == 0;

		// The cat count is derived from the saved dictionary. For example, {3: 2, 7: 1} gives
		// totalCatsCount = 2 + 1 = 3, and an empty dictionary or a missing key gives 0.
		if (PlayerPrefs.HasKey (_define.playerCatsKey)) {
			playerData.playerCatsList = DataParser.ReadDictionaryIntInt (PlayerPrefs.GetString (_define.playerCatsKey));
			if (playerData.playerCatsList.Values.Count >= 1) {
				playerData.totalCatsCount = playerData.playerCatsList.Sum (x => x.Value);
			} else {
				playerData.totalCatsCount = 0;	
			}
		} else {
			playerData.playerCatsList = new Dictionary<int, int> ();
			playerData.totalCatsCount = 0;
		}

		// level, currentXp, nextLevelXp and ballsCount are assigned only when their key exists;
		// otherwise they keep the values set by new PlayerInfo() and new GameInfo() in InitParams.
		if (PlayerPrefs.HasKey (_define.levelKey)) {
			playerInfo.level = PlayerPrefs.GetInt (_define.levelKey);
		} 

		if (PlayerPrefs.HasKey (_define.xpKey)) {
			playerInfo.currentXp = PlayerPrefs.GetInt (_define.xpKey);
		}

		// The money key falls back to 0 directly through the GetInt default.
		playerInfo.money = PlayerPrefs.GetInt (_define.moneyKey, 0);

		if (PlayerPrefs.HasKey (_define.nextLevelXpKey)) {
			playerInfo.nextLevelXp = PlayerPrefs.GetInt (_define.nextLevelXpKey);
		}

		if (PlayerPrefs.HasKey (_define.ballsCountKey)) {
			playerData.gameInfo.ballsCount = PlayerPrefs.GetInt (_define.ballsCountKey);
		} 

		// Adds to the empty dictionary created in InitParams. GetInt returns 0 for a missing key,
		// so a save without ball counts loads all three types as 0, not the 30 wool balls a first
		// run gets.
		playerData.playerBalls.Add (BallType.WOOL, PlayerPrefs.GetInt (_define.woolBallKey));
		playerData.playerBalls.Add (BallType.SILVER, PlayerPrefs.GetInt (_define.silverBallKey));
		playerData.playerBalls.Add (BallType.GOLD, PlayerPrefs.GetInt (_define.goldBallKey));

		// Read as 0 when the key is absent; the count is not incremented anywhere in this class.
		sessionCount = PlayerPrefs.GetInt (_define.totalSessionCount);
		if (PlayerPrefs.HasKey (_define.notificationCounterKey)) {
			notifyCount = PlayerPrefs.GetInt (_define.notificationCounterKey);
		}

		// When either key is absent, the array set in InitParams stays in place.
		if (PlayerPrefs.HasKey (_define.catNotificationKey)) {
			catPushTime = DataParser.ReadInt64Mass (PlayerPrefs.GetString (_define.catNotificationKey));
		}
		if (PlayerPrefs.HasKey (_define.catNotificationIdKey)) {
			catPushId = DataParser.ReadIntMass (PlayerPrefs.GetString (_define.catNotificationIdKey));
		}

		if (PlayerPrefs.HasKey (_define.lastTimeKey)) {
			// Convert.ToInt64 throws FormatException if the stored text is not a whole number, and
			// that would stop Init partway through.
			playerData.lastTimePlayed = Convert.ToInt64 (PlayerPrefs.GetString (_define.lastTimeKey));
		}

		// Reads as 0 when the key is absent.
		playerData.freeMoneyTick = PlayerPrefs.GetInt (_define.timerTickKey);
	}

	/// <summary>
	/// Loads the default data.
	/// </summary>
	private static void LoadDefaultData () {

		// Starting state for a new player: ads on, no cats, 30 wool balls and none of the others,
		// level 1, 0 xp and 0 money.
		availableAd = true;
		playerData.playerCatsList = new Dictionary<int, int> ();
		playerData.totalCatsCount = 0;

		// Replaces the dictionary created in InitParams with a fresh one holding all three ball
		// types, which SaveInfo later indexes.
		playerData.playerBalls = new Dictionary<BallType, int> ();
		playerData.playerBalls.Add (BallType.WOOL, 30);
		playerData.playerBalls.Add (BallType.SILVER, 0);
		playerData.playerBalls.Add (BallType.GOLD, 0);

		playerInfo.currentXp = 0;
		playerInfo.level = 1;
		playerInfo.money = 0;

		// The same arrays InitParams has just set; notifyCount is also zeroed again here.
		catPushTime = new long[]{ -1, -1, -2 };
		catPushId = new int[]{ -1, -1, -1, -1 };
		notifyCount = 0;

		playerData.lastTimePlayed = 0;
		playerData.freeMoneyTick = 0;
		// A first run starts the session count at 1, whereas LoadData turns a missing count into
		// 0.
		sessionCount = 1;
		tutorial = true;
	}

	/// <summary>
	/// Determines whether is first run.
	/// </summary>
	/// <returns><c>true</c> if is first run; otherwise, <c>false</c>.</returns>
	private static bool IsFirstRun () {
		// Only the presence of the key matters; the stored value 0 is never read.
		if (PlayerPrefs.HasKey (_define.firstRunKey)) {
			return false;
		}

		// Writing and saving the key at once means that if a later step of loading fails, the next
		// launch still takes the LoadData path.
		PlayerPrefs.SetInt (_define.firstRunKey, 0);
		PlayerPrefs.Save ();
		return true;
	}

	/// <summary>
	/// Inits the parameters.
	/// </summary>
	private static void InitParams () {
		// Defaults to 1 when no volume has been saved.
		Sound = PlayerPrefs.GetFloat (_define.soundKey, 1);

		currReward = -1;

		// playerData starts with cat id 1 and the wool ball selected, and with empty spawned-item
		// and ball dictionaries, before either load path runs.
		playerData = new PlayerData ();
		playerData.gameInfo = new GameInfo ();
		playerData.gameInfo.currentCatId = 1;
		playerData.gameInfo.currentBall = BallType.WOOL;
		playerData.spawnedItemsList = new Dictionary<Vector2, List<SpawnItemInfo>> ();
		playerData.playerBalls = new Dictionary<BallType, int> ();
		// These counters and flags start from zero or false on every launch, because none of them
		// is read from PlayerPrefs.
		gameWinBannerCounter = 0;
		playerMenuBannerCounter = 0;
		mapBannerCounter = 0;
		notifyCount = 0;
		levelUp = false;
		playing = false;

		playerInfo = new PlayerInfo ();

		// The cat and ball tables are filled before the shop, map, achievement and quest tables;
		// they use Add, so a second run would throw.
		LoadCatInfo ();
		LoadBallInfo ();

		// Dictionary.Add throws on a repeated rarity key, which is one reason Init refuses to run
		// twice.
		catPushTimeValues.Add (Rarity.COMMON, 12 * 60 * 60);
		catPushTimeValues.Add (Rarity.RARE, 24 * 60 * 60);
		catPushTimeValues.Add (Rarity.EPIC, _define.twoDayTime);

		notifyRepeatTime = 12 * 60 * 60;
		catPushTime = new long[]{ -1, -1, -2 };
		catPushId = new int[]{ -1, -1, -1, -1 };

		// Each ball pack carries a cost type, purchase type, ball type and two numbers. For coin
		// packs the first divided by the second falls as the pack grows: wool 10/1 = 10, 90/10 =
		// 9, 400/50 = 8, and silver 50, 45 and 40.
		PurchaseItemInfo.Add (_define.oneSimpleBallId, new BallPurchaseInfo (CostType.COINS, PurchaseType.BALL, BallType.WOOL, 10, 1));
		PurchaseItemInfo.Add (_define.tenSimpleBallId, new BallPurchaseInfo (CostType.COINS, PurchaseType.BALL, BallType.WOOL, 90, 10));
		PurchaseItemInfo.Add (_define.fiftySimpleBallId, new BallPurchaseInfo (CostType.COINS, PurchaseType.BALL, BallType.WOOL, 400, 50));
		PurchaseItemInfo.Add (_define.oneSilverBallId, new BallPurchaseInfo (CostType.COINS, PurchaseType.BALL, BallType.SILVER, 50, 1));
		PurchaseItemInfo.Add (_define.tenSilverBallId, new BallPurchaseInfo (CostType.COINS, PurchaseType.BALL, BallType.SILVER, 450, 10));
		PurchaseItemInfo.Add (_define.fiftySilverBallId, new BallPurchaseInfo (CostType.COINS, PurchaseType.BALL, BallType.SILVER, 2000, 50));
		PurchaseItemInfo.Add (_define.oneGoldenBallId, new BallPurchaseInfo (CostType.COINS, PurchaseType.BALL, BallType.GOLD, 1000, 1));
		// The MONEY-cost ball and coin packs pass 0 as their first number, unlike the COINS
		// entries above.
		PurchaseItemInfo.Add (_define.tenGoldenBallId, new BallPurchaseInfo (CostType.MONEY, PurchaseType.BALL, BallType.GOLD, 0, 5));
		PurchaseItemInfo.Add (_define.fiftyGoldenBallId, new BallPurchaseInfo (CostType.MONEY, PurchaseType.BALL, BallType.GOLD, 0, 25));
		PurchaseItemInfo.Add (_define.smallCoinsPackId, new MoneyPurchaseInfo (CostType.MONEY, PurchaseType.COINS, 0, 500));
		PurchaseItemInfo.Add (_define.middleCoinsPackId, new MoneyPurchaseInfo (CostType.MONEY, PurchaseType.COINS, 0, 2000));
		PurchaseItemInfo.Add (_define.largeCoinsPackId, new MoneyPurchaseInfo (CostType.MONEY, PurchaseType.COINS, 0, 10000));
		// The lambdas are stored, not run. AdManager.GetInstance, AdCernel.GetInstance and
		// ShopController.GetInstance are called only when something invokes the action, so those
		// objects need not exist during Init.
		PurchaseItemInfo.Add (_define.noAdsId, new ActionPurchaseInfo (CostType.MONEY, PurchaseType.ACTION, 0, () => AdManager.GetInstance ().TurnOffAdv ()));
		PurchaseItemInfo.Add (_define.freeCoinsId, new ActionPurchaseInfo (CostType.ACTION, PurchaseType.ACTION, 0, () => AdCernel.GetInstance ().ShowVideo (AdType.REWARDED_VIDEO, ShopController.GetInstance ().GetFreeCoins, null, null)));

		// Keys 1 to 6 with counts that shrink as the key grows: key 1 has 2 cats, 3 balls and 8
		// coins, and key 6 has 1, 1 and 4.
		MapItemsBalanceInfo.Add (1, new MapItemInfo () {cats = 2, balls = 3, coins = 8});
		MapItemsBalanceInfo.Add (2, new MapItemInfo () {cats = 2, balls = 3, coins = 8});
		MapItemsBalanceInfo.Add (3, new MapItemInfo () {cats = 2, balls = 2, coins = 7});
		MapItemsBalanceInfo.Add (4, new MapItemInfo () {cats = 2, balls = 2, coins = 6});
		MapItemsBalanceInfo.Add (5, new MapItemInfo () {cats = 1, balls = 1, coins = 5});
		MapItemsBalanceInfo.Add (6, new MapItemInfo () {cats = 1, balls = 1, coins = 4});

		// Eleven achievements with ids 1 to 11, each paired with an AchieveReward of a ball type
		// and count; AchievementImages and AchieveColors hold 15 entries each, keyed from 1.
		AchieveStore.Add (new SimpleAchive (1, AchieveTimeDelay.BASE, 0, PlayerAction.SPEND_GOLDEN_BALL, 1, new AchieveReward () {typeOfBall = BallType.WOOL, ballsCount = 50}, false));
		AchieveStore.Add (new SimpleAchive (2, AchieveTimeDelay.BASE, 0, PlayerAction.SPEND_SILVER_BALL, 1, new AchieveReward () {typeOfBall = BallType.WOOL, ballsCount = 10}, false));
		// The three SPEND_BALL achievements take 30, 500 and 2000, with rewards rising from wool
		// to silver to gold; the CATCH_CAT ones at 306 to 308 follow the same pattern with 1, 40
		// and 200.
		AchieveStore.Add (new SimpleAchive (3, AchieveTimeDelay.BASE, 0, PlayerAction.SPEND_BALL, 30, new AchieveReward () {typeOfBall = BallType.WOOL, ballsCount = 30}, false));
		AchieveStore.Add (new SimpleAchive (4, AchieveTimeDelay.BASE, 0, PlayerAction.SPEND_BALL, 500, new AchieveReward () {typeOfBall = BallType.SILVER, ballsCount = 10}, false));
		AchieveStore.Add (new SimpleAchive (5, AchieveTimeDelay.BASE, 0, PlayerAction.SPEND_BALL, 2000, new AchieveReward () {typeOfBall = BallType.GOLD, ballsCount = 5}, false));
		AchieveStore.Add (new SimpleAchive (6, AchieveTimeDelay.BASE, 0, PlayerAction.CATCH_CAT, 1, new AchieveReward () {typeOfBall = BallType.WOOL, ballsCount = 5}, false));
		AchieveStore.Add (new SimpleAchive (7, AchieveTimeDelay.BASE, 0, PlayerAction.CATCH_CAT, 40, new AchieveReward () {typeOfBall = BallType.SILVER, ballsCount = 5}, false));
		AchieveStore.Add (new SimpleAchive (8, AchieveTimeDelay.BASE, 0, PlayerAction.CATCH_CAT, 200, new AchieveReward () {typeOfBall = BallType.GOLD, ballsCount = 5}, false));
		// ComplexAchive takes two dictionaries over the same two PlayerAction keys: one with both
		// values 0, and one with CATCH_CAT 1 and CATCH_ATTEMPT 1 here, or 1 and 10 for id 10.
		AchieveStore.Add (new ComplexAchive (9, AchieveTimeDelay.TIME, 0, new Dictionary<PlayerAction, int> {
			{PlayerAction.CATCH_CAT, 0},
			{PlayerAction.CATCH_ATTEMPT, 0}
		}, new Dictionary<PlayerAction, int> {
			{PlayerAction.CATCH_CAT, 1},
			{PlayerAction.CATCH_ATTEMPT, 1}
		}, 
            1, new AchieveReward () {typeOfBall = BallType.WOOL, ballsCount = 10}, false));
		AchieveStore.Add (new ComplexAchive (10, AchieveTimeDelay.TIME, 0, new Dictionary<PlayerAction, int> {
			{PlayerAction.CATCH_CAT, 0},
			{PlayerAction.CATCH_ATTEMPT, 0}
		}, new Dictionary<PlayerAction, int> {
			{PlayerAction.CATCH_CAT, 1},
			{PlayerAction.CATCH_ATTEMPT, 10}
		}, 
            1, new AchieveReward () {typeOfBall = BallType.SILVER, ballsCount = 1}, false));
		// Id 11 is the only entry with a non-zero third argument, 12 * 60 * 60 = 43200; ids 9 and
		// 10 also use AchieveTimeDelay.TIME but pass 0.
		AchieveStore.Add (new SimpleAchive (11, AchieveTimeDelay.TIME, 12 * 60 * 60, PlayerAction.CATCH_CAT, 50, new AchieveReward () {typeOfBall = BallType.GOLD, ballsCount = 5}, false));

		// Four daily quests with ids 1 to 4, each rewarding 3 silver balls; DailyQuestImage holds
		// icons under keys 1 to 5.
		QuestStore.Add (new DailyQuestInfo () {id = 1, act = PlayerAction.SPEND_BALL, necessCount = 10, reward = new DailyQuestReward () {rewardCount = 3, rewardType = BallType.SILVER}});
		QuestStore.Add (new DailyQuestInfo () {id = 2, act = PlayerAction.FIND_BALL, necessCount = 10, reward = new DailyQuestReward () {rewardCount = 3, rewardType = BallType.SILVER}});
		QuestStore.Add (new DailyQuestInfo () {id = 3, act = PlayerAction.FIND_MONEY, necessCount = 20, reward = new DailyQuestReward () {rewardCount = 3, rewardType = BallType.SILVER}});
		QuestStore.Add (new DailyQuestInfo () {id = 4, act = PlayerAction.CATCH_CAT, necessCount = 10, reward = new DailyQuestReward () {rewardCount = 3, rewardType = BallType.SILVER}});
	}

	/// <summary>
	/// Ids 1 to 35 in list order. Rarity runs COMMON 1 to 10, RARE 11 to 15, EPIC 16 to 20 and
	/// LEGENDARY 21 to 25, then repeats for 26 to 35. Across 1 to 25 agility grows from 1 or 2 up
	/// to 18 and catchTime drops from 43 to 10.
	/// </summary>
	private static void LoadCatInfo () {
		CatParams.Add (new CatInfo {id = 1, name = "Red cat", agility = 1f, catchTime = 36, catchCircle = 1.37f, rarity = Rarity.COMMON, xp = 33});
		CatParams.Add (new CatInfo {id = 2, name = "Street cat", agility = 2f, catchTime = 43, catchCircle = 1.44f, rarity = Rarity.COMMON, xp = 24});
		CatParams.Add (new CatInfo {id = 3, name = "Colored cat", agility = 1f, catchTime = 35, catchCircle = 1.4f, rarity = Rarity.COMMON, xp = 34});
		CatParams.Add (new CatInfo {id = 4, name = "Black&White cat", agility = 2f, catchTime = 43, catchCircle = 1.54f, rarity = Rarity.COMMON, xp = 19});
		CatParams.Add (new CatInfo {id = 5, name = "Grey cat", agility = 1f, catchTime = 41, catchCircle = 1.4f, rarity = Rarity.COMMON, xp = 25});
		CatParams.Add (new CatInfo {id = 6, name = "Black cat", agility = 1f, catchTime = 34, catchCircle = 1.5f, rarity = Rarity.COMMON, xp = 31});
		CatParams.Add (new CatInfo {id = 7, name = "Ninja kitty", agility = 2f, catchTime = 35, catchCircle = 1.27f, rarity = Rarity.COMMON, xp = 48});
		CatParams.Add (new CatInfo {id = 8, name = "Sea kitty", agility = 1f, catchTime = 34, catchCircle = 1.17f, rarity = Rarity.COMMON, xp = 47});
		CatParams.Add (new CatInfo {id = 9, name = "Seamese cat", agility = 2f, catchTime = 34, catchCircle = 1.3f, rarity = Rarity.COMMON, xp = 47});
		CatParams.Add (new CatInfo {id = 10, name = "Pirate kitty", agility = 1f, catchTime = 32, catchCircle = 1.17f, rarity = Rarity.COMMON, xp = 44});

		// RARE block: catchTime 18 to 32, below every COMMON cat in the first group.
		CatParams.Add (new CatInfo {id = 11, name = "Dangerous cat", agility = 2f, catchTime = 32, catchCircle = 1.37f, rarity = Rarity.RARE, xp = 42});
		CatParams.Add (new CatInfo {id = 12, name = "Cake the cat", agility = 3f, catchTime = 30, catchCircle = 1.3f, rarity = Rarity.RARE, xp = 66});
		CatParams.Add (new CatInfo {id = 13, name = "Little cat", agility = 2f, catchTime = 25, catchCircle = 1.17f, rarity = Rarity.RARE, xp = 63});
		CatParams.Add (new CatInfo {id = 14, name = "Crying cat", agility = 3f, catchTime = 20, catchCircle = 1.3f, rarity = Rarity.RARE, xp = 44});
		CatParams.Add (new CatInfo {id = 15, name = "Seacat", agility = 3f, catchTime = 18, catchCircle = 1.2f, rarity = Rarity.RARE, xp = 66});

		// EPIC block: agility climbs one step per id from 4 to 8.
		CatParams.Add (new CatInfo {id = 16, name = "Grumpy cat", agility = 4f, catchTime = 18, catchCircle = 1.17f, rarity = Rarity.EPIC, xp = 60});
		CatParams.Add (new CatInfo {id = 17, name = "Pig cat", agility = 5f, catchTime = 18, catchCircle = 1.1f, rarity = Rarity.EPIC, xp = 64});
		CatParams.Add (new CatInfo {id = 18, name = "Ninja cat", agility = 6f, catchTime = 16, catchCircle = 1.17f, rarity = Rarity.EPIC, xp = 56});
		CatParams.Add (new CatInfo {id = 19, name = "Lucky cat", agility = 7f, catchTime = 16, catchCircle = 1.27f, rarity = Rarity.EPIC, xp = 78});
		CatParams.Add (new CatInfo {id = 20, name = "Pirate cat", agility = 8f, catchTime = 16, catchCircle = 0.97f, rarity = Rarity.EPIC, xp = 83});

		// LEGENDARY block: agility 10 to 18 and the highest xp values of the first 25 cats.
		CatParams.Add (new CatInfo {id = 21, name = "Sceptic cat", agility = 10f, catchTime = 14, catchCircle = 1.2f, rarity = Rarity.LEGENDARY, xp = 84});
		CatParams.Add (new CatInfo {id = 22, name = "Beach cat", agility = 12f, catchTime = 14, catchCircle = 1.24f, rarity = Rarity.LEGENDARY, xp = 101});
		CatParams.Add (new CatInfo {id = 23, name = "Captain cat", agility = 14f, catchTime = 12, catchCircle = 1.17f, rarity = Rarity.LEGENDARY, xp = 101});
		CatParams.Add (new CatInfo {id = 24, name = "Catpool", agility = 16f, catchTime = 12, catchCircle = 1.1f, rarity = Rarity.LEGENDARY, xp = 110});
		CatParams.Add (new CatInfo {id = 25, name = "Unicorn cat", agility = 18f, catchTime = 10, catchCircle = .9f, rarity = Rarity.LEGENDARY, xp = 142});

		// Ids 26 to 35 run COMMON, RARE, EPIC and LEGENDARY again; LoadImage takes their sprites
		// from the second sheets, whose names end in _1.
		CatParams.Add (new CatInfo {id = 26, name = "Pandacat", agility = 2f, catchTime = 35, catchCircle = 1.5f, rarity = Rarity.COMMON, xp = 41});
		CatParams.Add (new CatInfo {id = 27, name = "Bowcat", agility = 1f, catchTime = 30, catchCircle = 1.5f, rarity = Rarity.COMMON, xp = 25});
		CatParams.Add (new CatInfo {id = 28, name = "Bluecat", agility = 2f, catchTime = 28, catchCircle = 1.4f, rarity = Rarity.COMMON, xp = 34});
		CatParams.Add (new CatInfo {id = 29, name = "Japacat", agility = 3f, catchTime = 32, catchCircle = 1.4f, rarity = Rarity.COMMON, xp = 25});

		CatParams.Add (new CatInfo {id = 30, name = "Fishchu", agility = 3f, catchTime = 25, catchCircle = 1.3f, rarity = Rarity.RARE, xp = 65});
		CatParams.Add (new CatInfo {id = 31, name = "Donutcat", agility = 4f, catchTime = 20, catchCircle = 1.2f, rarity = Rarity.RARE, xp = 54});

		CatParams.Add (new CatInfo {id = 32, name = "Meowcat", agility = 7f, catchTime = 18, catchCircle = 1.0f, rarity = Rarity.EPIC, xp = 85});
		CatParams.Add (new CatInfo {id = 33, name = "Pikacat", agility = 3f, catchTime = 16, catchCircle = 0.9f, rarity = Rarity.EPIC, xp = 74});

		CatParams.Add (new CatInfo {id = 34, name = "Halloweencat", agility = 18f, catchTime = 12, catchCircle = 0.8f, rarity = Rarity.LEGENDARY, xp = 139});
		CatParams.Add (new CatInfo {id = 35, name = "KittenAsh", agility = 20f, catchTime = 10, catchCircle = 0.7f, rarity = Rarity.LEGENDARY, xp = 142});
	}

	/// <summary>
	/// One entry per BallType. catchRadius grows from 1.2 to 2.8 to 7, and only WOOL has
	/// isEscapeAble set to true.
	/// </summary>
	private static void LoadBallInfo () {
		BallParams.Add (BallType.WOOL, new BallInfo () {ballType = BallType.WOOL, catchRadius = 1.2f, isEscapeAble = true});
		BallParams.Add (BallType.SILVER, new BallInfo () {ballType = BallType.SILVER, catchRadius = 2.8f, isEscapeAble = false});
		BallParams.Add (BallType.GOLD, new BallInfo () {ballType = BallType.GOLD, catchRadius = 7f, isEscapeAble = false});
	}

	//RESOURCES
	private static void LoadResoures () {
		// The four loaders fill separate tables and none reads another's result, so their order
		// does not matter.
		LoadPrefab ();
		LoadMaterial ();
		LoadAudio ();
		LoadImage ();
	}

	private static void LoadAudio () {
		// The only audio entry, stored under the literal key "click".
		Audio.Add ("click", Resources.Load<AudioClip> ("Audio/button"));
	}

	private static void LoadImage () {
		// LoadAll returns every Sprite at the path, such as the slices of a sheet, or an empty
		// array if none is found; First() below then throws InvalidOperationException when a name
		// has no match.
		var catStores = Resources.LoadAll<Sprite> ("Images/Art/cats/cats_store");
		var catStoreEmptys = Resources.LoadAll<Sprite> ("Images/Art/cats/cats_store_empty");
		var catCollection = Resources.LoadAll<Sprite> ("Images/Art/cats/cats");
		var catCollectionPrefs = Resources.LoadAll<Sprite> ("Images/Art/cats/cats_1");
		var catStoresPrefs = Resources.LoadAll<Sprite> ("Images/Art/cats/cats_store_1");
		var catStoreEmptysPrefs = Resources.LoadAll<Sprite> ("Images/Art/cats/cats_store_empty_1");

		// Ids 1 to 25 come from the first sheet by slice name cats_store_N; ids 26 to 35 come from
		// the second sheet, whose slice names carry both the sheet name and the id, as in
		// cats_store_1_26.
		CatCollectionImages.Add (1, catStores.Where (x => x.name == "cats_store_1").First ());
		CatCollectionImages.Add (2, catStores.Where (x => x.name == "cats_store_2").First ());
		CatCollectionImages.Add (3, catStores.Where (x => x.name == "cats_store_3").First ());
		CatCollectionImages.Add (4, catStores.Where (x => x.name == "cats_store_4").First ());
		CatCollectionImages.Add (5, catStores.Where (x => x.name == "cats_store_5").First ());
		CatCollectionImages.Add (6, catStores.Where (x => x.name == "cats_store_6").First ());
		CatCollectionImages.Add (7, catStores.Where (x => x.name == "cats_store_7").First ());
		CatCollectionImages.Add (8, catStores.Where (x => x.name == "cats_store_8").First ());
		CatCollectionImages.Add (9, catStores.Where (x => x.name == "cats_store_9").First ());
		CatCollectionImages.Add (10, catStores.Where (x => x.name == "cats_store_10").First ());
		CatCollectionImages.Add (11, catStores.Where (x => x.name == "cats_store_11").First ());
		CatCollectionImages.Add (12, catStores.Where (x => x.name == "cats_store_12").First ());
		CatCollectionImages.Add (13, catStores.Where (x => x.name == "cats_store_13").First ());
		CatCollectionImages.Add (14, catStores.Where (x => x.name == "cats_store_14").First ());
		CatCollectionImages.Add (15, catStores.Where (x => x.name == "cats_store_15").First ());
		CatCollectionImages.Add (16, catStores.Where (x => x.name == "cats_store_16").First ());
		CatCollectionImages.Add (17, catStores.Where (x => x.name == "cats_store_17").First ());
		CatCollectionImages.Add (18, catStores.Where (x => x.name == "cats_store_18").First ());
		CatCollectionImages.Add (19, catStores.Where (x => x.name == "cats_store_19").First ());
		CatCollectionImages.Add (20, catStores.Where (x => x.name == "cats_store_20").First ());
		CatCollectionImages.Add (21, catStores.Where (x => x.name == "cats_store_21").First ());
		CatCollectionImages.Add (22, catStores.Where (x => x.name == "cats_store_22").First ());
		CatCollectionImages.Add (23, catStores.Where (x => x.name == "cats_store_23").First ());
		CatCollectionImages.Add (24, catStores.Where (x => x.name == "cats_store_24").First ());
		CatCollectionImages.Add (25, catStores.Where (x => x.name == "cats_store_25").First ());
		CatCollectionImages.Add (26, catStoresPrefs.Where (x => x.name == "cats_store_1_26").First ());
		CatCollectionImages.Add (27, catStoresPrefs.Where (x => x.name == "cats_store_1_27").First ());
		CatCollectionImages.Add (28, catStoresPrefs.Where (x => x.name == "cats_store_1_28").First ());
		CatCollectionImages.Add (29, catStoresPrefs.Where (x => x.name == "cats_store_1_29").First ());
		CatCollectionImages.Add (30, catStoresPrefs.Where (x => x.name == "cats_store_1_30").First ());
		CatCollectionImages.Add (31, catStoresPrefs.Where (x => x.name == "cats_store_1_31").First ());
		CatCollectionImages.Add (32, catStoresPrefs.Where (x => x.name == "cats_store_1_32").First ());
		CatCollectionImages.Add (33, catStoresPrefs.Where (x => x.name == "cats_store_1_33").First ());
		CatCollectionImages.Add (34, catStoresPrefs.Where (x => x.name == "cats_store_1_34").First ());
		CatCollectionImages.Add (35, catStoresPrefs.Where (x => x.name == "cats_store_1_35").First ());

		// Several ids reuse the slice cats_store_empty_1 (1, 3 to 6, 8, 9, 13, 14, 21, 26, 27, 33
		// and 34), so different keys can map to the same Sprite; 28 to 32 and 35 come from the
		// second empty sheet.
		CatCollectionEmptyImages.Add (1, catStoreEmptys.Where (x => x.name == "cats_store_empty_1").First ());
		CatCollectionEmptyImages.Add (2, catStoreEmptys.Where (x => x.name == "cats_store_empty_2").First ());
		CatCollectionEmptyImages.Add (3, catStoreEmptys.Where (x => x.name == "cats_store_empty_1").First ());
		CatCollectionEmptyImages.Add (4, catStoreEmptys.Where (x => x.name == "cats_store_empty_1").First ());
		CatCollectionEmptyImages.Add (5, catStoreEmptys.Where (x => x.name == "cats_store_empty_1").First ());
		CatCollectionEmptyImages.Add (6, catStoreEmptys.Where (x => x.name == "cats_store_empty_1").First ());
		CatCollectionEmptyImages.Add (7, catStoreEmptys.Where (x => x.name == "cats_store_empty_7").First ());
		CatCollectionEmptyImages.Add (8, catStoreEmptys.Where (x => x.name == "cats_store_empty_1").First ());
		CatCollectionEmptyImages.Add (9, catStoreEmptys.Where (x => x.name == "cats_store_empty_1").First ());
		CatCollectionEmptyImages.Add (10, catStoreEmptys.Where (x => x.name == "cats_store_empty_10").First ());
		CatCollectionEmptyImages.Add (11, catStoreEmptys.Where (x => x.name == "cats_store_empty_11").First ());
		CatCollectionEmptyImages.Add (12, catStoreEmptys.Where (x => x.name == "cats_store_empty_12").First ());
		CatCollectionEmptyImages.Add (13, catStoreEmptys.Where (x => x.name == "cats_store_empty_1").First ());
		CatCollectionEmptyImages.Add (14, catStoreEmptys.Where (x => x.name == "cats_store_empty_1").First ());
		CatCollectionEmptyImages.Add (15, catStoreEmptys.Where (x => x.name == "cats_store_empty_15").First ());
		CatCollectionEmptyImages.Add (16, catStoreEmptys.Where (x => x.name == "cats_store_empty_16").First ());
		CatCollectionEmptyImages.Add (17, catStoreEmptys.Where (x => x.name == "cats_store_empty_17").First ());
		CatCollectionEmptyImages.Add (18, catStoreEmptys.Where (x => x.name == "cats_store_empty_18").First ());
		CatCollectionEmptyImages.Add (19, catStoreEmptys.Where (x => x.name == "cats_store_empty_19").First ());
		CatCollectionEmptyImages.Add (20, catStoreEmptys.Where (x => x.name == "cats_store_empty_20").First ());
		CatCollectionEmptyImages.Add (21, catStoreEmptys.Where (x => x.name == "cats_store_empty_1").First ());
		CatCollectionEmptyImages.Add (22, catStoreEmptys.Where (x => x.name == "cats_store_empty_22").First ());
		CatCollectionEmptyImages.Add (23, catStoreEmptys.Where (x => x.name == "cats_store_empty_23").First ());
		CatCollectionEmptyImages.Add (24, catStoreEmptys.Where (x => x.name == "cats_store_empty_24").First ());
		CatCollectionEmptyImages.Add (25, catStoreEmptys.Where (x => x.name == "cats_store_empty_25").First ());
		CatCollectionEmptyImages.Add (26, catStoreEmptys.Where (x => x.name == "cats_store_empty_1").First ());
		CatCollectionEmptyImages.Add (27, catStoreEmptys.Where (x => x.name == "cats_store_empty_1").First ());
		CatCollectionEmptyImages.Add (28, catStoreEmptysPrefs.Where (x => x.name == "cats_store_empty_1_28").First ());
		CatCollectionEmptyImages.Add (29, catStoreEmptysPrefs.Where (x => x.name == "cats_store_empty_1_29").First ());
		CatCollectionEmptyImages.Add (30, catStoreEmptysPrefs.Where (x => x.name == "cats_store_empty_1_30").First ());
		CatCollectionEmptyImages.Add (31, catStoreEmptysPrefs.Where (x => x.name == "cats_store_empty_1_31").First ());
		CatCollectionEmptyImages.Add (32, catStoreEmptysPrefs.Where (x => x.name == "cats_store_empty_1_32").First ());
		CatCollectionEmptyImages.Add (33, catStoreEmptys.Where (x => x.name == "cats_store_empty_1").First ());
		CatCollectionEmptyImages.Add (34, catStoreEmptys.Where (x => x.name == "cats_store_empty_1").First ());
		CatCollectionEmptyImages.Add (35, catStoreEmptysPrefs.Where (x => x.name == "cats_store_empty_1_35").First ());


		// Key -1 is loaded from a standalone sprite path rather than from a sheet.
		CatImages.Add (-1, Resources.Load<Sprite> ("Images/ui/ball_with_cat"));
		// Same id scheme as CatCollectionImages: cats_N for 1 to 25 and cats_1_N for 26 to 35.
		CatImages.Add (1, catCollection.Where (x => x.name == "cats_1").First ());
		CatImages.Add (2, catCollection.Where (x => x.name == "cats_2").First ());
		CatImages.Add (3, catCollection.Where (x => x.name == "cats_3").First ());
		CatImages.Add (4, catCollection.Where (x => x.name == "cats_4").First ());
		CatImages.Add (5, catCollection.Where (x => x.name == "cats_5").First ());
		CatImages.Add (6, catCollection.Where (x => x.name == "cats_6").First ());
		CatImages.Add (7, catCollection.Where (x => x.name == "cats_7").First ());
		CatImages.Add (8, catCollection.Where (x => x.name == "cats_8").First ());
		CatImages.Add (9, catCollection.Where (x => x.name == "cats_9").First ());
		CatImages.Add (10, catCollection.Where (x => x.name == "cats_10").First ());
		CatImages.Add (11, catCollection.Where (x => x.name == "cats_11").First ());
		CatImages.Add (12, catCollection.Where (x => x.name == "cats_12").First ());
		CatImages.Add (13, catCollection.Where (x => x.name == "cats_13").First ());
		CatImages.Add (14, catCollection.Where (x => x.name == "cats_14").First ());
		CatImages.Add (15, catCollection.Where (x => x.name == "cats_15").First ());
		CatImages.Add (16, catCollection.Where (x => x.name == "cats_16").First ());
		CatImages.Add (17, catCollection.Where (x => x.name == "cats_17").First ());
		CatImages.Add (18, catCollection.Where (x => x.name == "cats_18").First ());
		CatImages.Add (19, catCollection.Where (x => x.name == "cats_19").First ());
		CatImages.Add (20, catCollection.Where (x => x.name == "cats_20").First ());
		CatImages.Add (21, catCollection.Where (x => x.name == "cats_21").First ());
		CatImages.Add (22, catCollection.Where (x => x.name == "cats_22").First ());
		CatImages.Add (23, catCollection.Where (x => x.name == "cats_23").First ());
		CatImages.Add (24, catCollection.Where (x => x.name == "cats_24").First ());
		CatImages.Add (25, catCollection.Where (x => x.name == "cats_25").First ());
		CatImages.Add (26, catCollectionPrefs.Where (x => x.name == "cats_1_26").First ());
		CatImages.Add (27, catCollectionPrefs.Where (x => x.name == "cats_1_27").First ());
		CatImages.Add (28, catCollectionPrefs.Where (x => x.name == "cats_1_28").First ());
		CatImages.Add (29, catCollectionPrefs.Where (x => x.name == "cats_1_29").First ());
		CatImages.Add (30, catCollectionPrefs.Where (x => x.name == "cats_1_30").First ());
		CatImages.Add (31, catCollectionPrefs.Where (x => x.name == "cats_1_31").First ());
		CatImages.Add (32, catCollectionPrefs.Where (x => x.name == "cats_1_32").First ());
		CatImages.Add (33, catCollectionPrefs.Where (x => x.name == "cats_1_33").First ());
		CatImages.Add (34, catCollectionPrefs.Where (x => x.name == "cats_1_34").First ());
		CatImages.Add (35, catCollectionPrefs.Where (x => x.name == "cats_1_35").First ());

		// Fifteen achievement sprites are loaded, while InitParams defines only ids 1 to 11.
		var achieves = Resources.LoadAll<Sprite> ("Images/Art/achievs/achievs_1");
		AchievementImages.Add (1, achieves.Where (x => x.name == "achievs_1_1").First ());
		AchievementImages.Add (2, achieves.Where (x => x.name == "achievs_1_2").First ());
		AchievementImages.Add (3, achieves.Where (x => x.name == "achievs_1_3").First ());
		AchievementImages.Add (4, achieves.Where (x => x.name == "achievs_1_4").First ());
		AchievementImages.Add (5, achieves.Where (x => x.name == "achievs_1_5").First ());
		AchievementImages.Add (6, achieves.Where (x => x.name == "achievs_1_6").First ());
		AchievementImages.Add (7, achieves.Where (x => x.name == "achievs_1_7").First ());
		AchievementImages.Add (8, achieves.Where (x => x.name == "achievs_1_8").First ());
		AchievementImages.Add (9, achieves.Where (x => x.name == "achievs_1_9").First ());
		AchievementImages.Add (10, achieves.Where (x => x.name == "achievs_1_10").First ());
		AchievementImages.Add (11, achieves.Where (x => x.name == "achievs_1_11").First ());
		AchievementImages.Add (12, achieves.Where (x => x.name == "achievs_1_12").First ());
		AchievementImages.Add (13, achieves.Where (x => x.name == "achievs_1_13").First ());
		AchievementImages.Add (14, achieves.Where (x => x.name == "achievs_1_14").First ());
		AchievementImages.Add (15, achieves.Where (x => x.name == "achievs_1_15").First ());

		// The WOOL sprite path is loaded again below under _define.ballTag in UIImages.
		BallImages.Add (BallType.WOOL, Resources.Load<Sprite> ("Images/shop/ball1_1"));
		BallImages.Add (BallType.SILVER, Resources.Load<Sprite> ("Images/shop/ball2_1"));
		BallImages.Add (BallType.GOLD, Resources.Load<Sprite> ("Images/shop/ball3_1"));

		// Icons 1 to 5, one more than the four daily quests defined in InitParams.
		DailyQuestImage.Add (1, Resources.Load<Sprite> ("Images/daily/icon_1"));
		DailyQuestImage.Add (2, Resources.Load<Sprite> ("Images/daily/icon_2"));
		DailyQuestImage.Add (3, Resources.Load<Sprite> ("Images/daily/icon_3"));
		DailyQuestImage.Add (4, Resources.Load<Sprite> ("Images/daily/icon_4"));
		DailyQuestImage.Add (5, Resources.Load<Sprite> ("Images/daily/icon_5"));

		// A mix of _define keys and literal keys; each "_dark" literal key loads the sprite whose
		// path ends in _inactive, and the matching "_light" key loads the one without it.
		UIImages.Add (_define.wonGameImage, Resources.Load<Sprite> ("Images/ui/tag_win"));
		UIImages.Add (_define.lostGameImage, Resources.Load<Sprite> ("Images/ui/tag_lose"));
		UIImages.Add (_define.ballTag, Resources.Load<Sprite> ("Images/shop/ball1_1"));
		UIImages.Add (_define.moneyTag, Resources.Load<Sprite> ("Images/map/location_coins"));
		UIImages.Add ("free_btn_light", Resources.Load<Sprite> ("Images/shop/b_free_coins"));
		UIImages.Add ("free_btn_dark", Resources.Load<Sprite> ("Images/shop/b_free_coins_inactive"));
		UIImages.Add ("free_coin_light", Resources.Load<Sprite> ("Images/shop/free_coin_icon"));
		UIImages.Add ("free_coin_dark", Resources.Load<Sprite> ("Images/shop/free_coin_icon_inactive"));
		UIImages.Add ("free_field_light", Resources.Load<Sprite> ("Images/ui/b_free_coins"));
		UIImages.Add ("free_field_dark", Resources.Load<Sprite> ("Images/ui/b_free_coins_inactive"));
	}

	private static void LoadPrefab () {
		// Keyed by the same _define tags, ballTag and moneyTag, that UIImages uses, so one tag
		// finds both the prefab and its sprite.
		Prefab.Add (_define.catTag, Resources.Load<GameObject> ("Prefab/CatPrefab"));
		Prefab.Add (_define.ballTag, Resources.Load<GameObject> ("Prefab/BallPrefab"));
		Prefab.Add (_define.moneyTag, Resources.Load<GameObject> ("Prefab/MoneyPrefab"));
	}

	private static void LoadMaterial () {
		// Three map materials stored under literal names that match their asset names.
		MapMaterial.Add ("Map", Resources.Load<Material> ("Textures/Material/Map/Map"));
		MapMaterial.Add ("Road", Resources.Load<Material> ("Textures/Material/Map/Road"));
		MapMaterial.Add ("Building", Resources.Load<Material> ("Textures/Material/Map/Building"));
	}

	private static void LoadUtils () {
		// Colour strings keyed 1 to 15 to line up with AchievementImages; ids 4 and 5 share the
		// same value.
		AchieveColors.Add (1, "#FEC833FF");
		AchieveColors.Add (2, "#073679FF");
		AchieveColors.Add (3, "#720C28FF");
		AchieveColors.Add (4, "#402831FF");
		AchieveColors.Add (5, "#402831FF");
		AchieveColors.Add (6, "#FFE04BFF");
		AchieveColors.Add (7, "#8AD309FF");
		AchieveColors.Add (8, "#59B203FF");
		AchieveColors.Add (9, "#C83329FF");
		AchieveColors.Add (10, "#5C2C82FF");
		AchieveColors.Add (11, "#C1D800FF");
		AchieveColors.Add (12, "#f4e5b0FF");
		AchieveColors.Add (13, "#9ba462FF");
		AchieveColors.Add (14, "#4d2e10FF");
		AchieveColors.Add (15, "#a3f4f6FF");
	}
}
