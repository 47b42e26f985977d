/// <summary>
/// A shop item: what it costs, in what, and what kind of thing it buys.
/// </summary>
public class PurchaseInfo
{
    public CostType costType;
    public PurchaseType purchaseType;
    public int cost;

    public PurchaseInfo(CostType costType, PurchaseType purchaseType, int cost)
    {
        this.costType = costType;
        this.purchaseType = purchaseType;
        this.cost = cost;
    }
}
