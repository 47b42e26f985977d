/// <summary>
/// The game's constants: PlayerPrefs keys, shop product ids, object tags and image keys.
/// </summary>
public static class _define
{
    // Two days, 48 hours, in seconds: a daily quest's lifetime.
    public const long twoDayTime = 48 * 60 * 60;

    /// <summary>
    /// Changing one of these strings loses the value saved under the old one, and two constants
    /// with the same string would share one stored value.
    /// </summary>
    public const string firstRunKey = "first_run";
    public const string soundKey = "sound";
    public const string advInitKey = "adv_init";
    public const string playerCatsKey = "player_cats";
    public const string levelKey = "level";
    public const string xpKey = "xp";
    public const string nextLevelXpKey = "next_level_xp";
    public const string moneyKey = "money";
    public const string ballsCountKey = "balls_count";
    /// <summary>
    /// Three ball keys, one for each BallType value.
    /// </summary>
    public const string woolBallKey = "wool_balls";
    public const string silverBallKey = "silver_balls";
    public const string goldBallKey = "gold_balls";
    public const string lastTimeKey = "last_time";
    public const string timerTickKey = "timer_tick";
    public const string tutorialKey = "tutorial";
    public const string totalCatsKey = "total_cats";
    public const string totalSessionCount = "total_sessions";
    public const string notificationCounterKey = "notification_counter";
    public const string catNotificationKey = "cat_notification";
    public const string catNotificationIdKey = "cat_notification_id";

    /// <summary>
    /// Three sizes for each of the three ball kinds, then three coin packs, an ads-off item and
    /// free coins: fourteen product ids in all.
    /// </summary>
    public const string oneSimpleBallId = "one_simple_ball";
    public const string tenSimpleBallId = "ten_simple_balls";
    public const string fiftySimpleBallId = "fifty_simple_balls";
    public const string oneSilverBallId = "one_silver_ball";
    public const string tenSilverBallId = "ten_silver_balls";
    public const string fiftySilverBallId = "fifty_silver_balls";
    public const string oneGoldenBallId = "one_golden_ball";
    public const string tenGoldenBallId = "ten_golden_balls";
    public const string fiftyGoldenBallId = "fifty_golden_balls";
    public const string smallCoinsPackId = "small_coins_pack";
    public const string middleCoinsPackId = "middle_coins_pack";
    public const string largeCoinsPackId = "large_coins_pack";
    public const string noAdsId = "no_ads";
    public const string freeCoinsId = "free_coins";

    /// <summary>
    /// Tags, one for each SpawnItemType value: CAT, BALL and MONEY.
    /// </summary>
    public const string catTag = "Cat";
    public const string ballTag = "Ball";
    public const string moneyTag = "Money";

    /// <summary>
    /// Keys of the end-of-game images, one for a win and one for a loss.
    /// </summary>
    public const string wonGameImage = "won_game";
    public const string lostGameImage = "lost_game";
}
