/// <summary>
/// A PurchaseInfo that also names a ball type and a count, both set by its constructor.
/// </summary>
public class BallPurchaseInfo : PurchaseInfo
{
    public BallType ballType;
    public int count;

    public BallPurchaseInfo(CostType costType, PurchaseType purchaseType, BallType ballType, int cost, int count)
        : base(costType, purchaseType, cost)
    {
        this.ballType = ballType;
        this.count = count;
    }
}
