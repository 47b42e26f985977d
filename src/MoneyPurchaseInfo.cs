/// <summary>
/// A PurchaseInfo with one more field, count, set by its constructor.
/// </summary>
public class MoneyPurchaseInfo : PurchaseInfo
{
    public int count;

    public MoneyPurchaseInfo(CostType costType, PurchaseType purchaseType, int cost, int count)
        : base(costType, purchaseType, cost)
    {
        this.count = count;
    }
}
