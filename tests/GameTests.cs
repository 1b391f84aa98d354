/*
 * xUnit tests: one checks the spacer-width lookup between road points, and the other runs the
 * example program with a list of buttons and checks its printed UI values and the shop's state
 * afterwards.
 */
using MiamiGame.Character;
using MiamiGame.Shop;
using MiamiGame.Traffic;
using Xunit;

public class GameTests
{
    [Fact]
    public void SpaceLineWidthIsTheFirstLinksToThePointOrZero()
    {
        var to = new RoadPoint();
        var point = new RoadPoint { RoadLinks = new[] { new RoadLink { Link = to, SpacerLineWidth = 2 }, new RoadLink { Link = to, SpacerLineWidth = 3 } } };
        // Both links reach the same point, and the expected 2 shows that the first match wins; a
        // point with no link gives 0.
        Assert.Equal(2, point.GetSpaceLineWidthToNode(to));
        Assert.Equal(0, point.GetSpaceLineWidthToNode(new RoadPoint()));
    }

    [Fact]
    public void ShopButtonsActOnTheLastVisibleShop()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        var buttons = new[] { "InitShop", "PrevWeapon", "BuyWeapon", "BuyWeapon", "NextWeapon" };
        // Runs the assembly's entry point with the buttons as its args, while the StringWriter
        // above captures its output.
        typeof(GameTests).Assembly.EntryPoint.Invoke(null, new object[] { buttons });
        // Each row follows the Links field order. The shotgun costs 300 of the 400 money, which
        // leaves 100, so the second purchase fails and the ammo stays at 6.
        Assert.Equal("""
            InitShop: Pistol 2 2 4 4 100 0 400
            PrevWeapon: Shotgun 8 8 1 1 300 0 400
            BuyWeapon: Shotgun 8 8 1 1 300 6 100
            BuyWeapon: Shotgun 8 8 1 1 300 6 100
            NextWeapon: Pistol 2 2 4 4 100 0 100

            """, output.ToString());
        var manager = ShopManager.Instance;
        Assert.True(manager.MyCameraMode.enabled);
        PlayerInteractionsManager.Instance.Money = 50;
        manager.UpdateMoney();
        Assert.Equal("50", manager.UiLinks.currentMoney.text);
        manager.DeInitShop();
        Assert.False(manager.MyCameraMode.enabled);
        Assert.Throws<NullReferenceException>(manager.NextWeapon);
    }
}
