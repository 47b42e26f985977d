using System;

/// <summary>
/// A shop item that runs an action when bought.
/// </summary>
public class ActionPurchaseInfo : PurchaseInfo
{
    public Action action;

    public ActionPurchaseInfo(CostType costType, PurchaseType purchaseType, int cost, Action action)
        : base(costType, purchaseType, cost)
    {
        this.action = action;
    }
}
