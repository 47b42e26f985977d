/// <summary>
/// What kind of thing a PurchaseInfo buys: balls, coins or an action.
/// </summary>
public enum PurchaseType
{
    BALL,
    COINS,
    ACTION
}
