using System;
using Xunit;
using fenlania;

/// <summary>
/// The rules that the jobs rest on: order tiers and their cost, and the stock balance.
/// </summary>
public class RuleTests
{
    static readonly DateTime T0 = DateTime.Today.AddHours(9);

    [Fact]
    public void tcost_prices_a_count_at_the_first_tier_that_it_reaches()
    {
        clVendor v = new clVendor("C1", "P1", fmasset.PRODUCT, 7, T0,
            new[] { new stporder(5, 4), new stporder(100, 2), new stporder(10, 3), new stporder(50, 2.5f) });
        Assert.Equal(new[] { 100f, 50f, 10f, 5f }, Array.ConvertAll(v.m_aporder, o => o.size));
        Assert.Equal(200f, v.Tcost(100));
        Assert.Equal(150f, v.Tcost(60));
        Assert.Equal(36f, v.Tcost(12));
        Assert.Equal(28f, v.Tcost(7));
        Assert.Equal(0f, v.Tcost(4));
        // fewer tiers, or none, leave the others at size 0 and cost 0
        Assert.Equal(30f, new clVendor("C1", "P1", fmasset.PRODUCT, 7, T0, new[] { new stporder(10, 3) }).Tcost(10));
        Assert.Equal(0f, new clVendor("C1", "P1", fmasset.PRODUCT).Tcost(10));
    }

    [Fact]
    public void the_balance_follows_the_latest_transaction_and_removal_by_time()
    {
        clasInvent inv = new clasInvent();
        Assert.Equal(0, inv.getmostRecentOnHand());
        inv.newTransaction(T0, 10, "in", 0, "S1", "C1");
        inv.newTransaction(T0.AddMinutes(1), -3, "out", 0, "S1", "C1");
        Assert.Equal(7, inv.getmostRecentOnHand());
        // an entry dated before the others, and the removal of one in the middle, count again
        inv.newTransaction(T0.AddMinutes(-1), 5, "early", 0, "S1", "C1");
        Assert.Equal(12, inv.getmostRecentOnHand());
        inv.remTransaction(T0);
        Assert.Equal(2, inv.getmostRecentOnHand());
        inv.remTransaction(T0.AddMinutes(5));
        Assert.Equal(2, inv.m_inventory.Count);
    }

    [Fact]
    public void unlimited_stock_replaces_the_history_and_refuses_later_updates()
    {
        clasInvent inv = new clasInvent();
        inv.newTransaction(T0, 10, "in", 0, "S1", "C1");
        clinvtTransaction all = inv.newTransaction(T0.AddMinutes(1), Int32.MaxValue, "all", 0, "S1", "C1");
        Assert.True(all.isunlimit());
        Assert.Equal(new[] { all }, inv.m_inventory);
        Assert.Null(inv.newTransaction(T0.AddMinutes(2), -3, "out", 0, "S1", "C1"));
        Assert.Equal(Int32.MaxValue, inv.getmostRecentOnHand());
    }
}
