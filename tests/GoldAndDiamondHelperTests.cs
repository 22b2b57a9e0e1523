/*
 * Tests GoldAndDiamondHelper by setting environment variables that the stub PlayerPrefs reads as
 * saved values; these variables and the static root are shared by every test.
 */
using FairyGUI;
using static System.Environment;
using Xunit;

public class GoldAndDiamondHelperTests
{
    [Fact]
    public void GoldLabelsShowSavedGold()
    {
        GoldAndDiamondHelper helper = new GoldAndDiamondHelper();
        GTextField shown = new GTextField();
        GTextField hidden = new GTextField { visible = false };
        helper.AddGoldText(shown);
        helper.AddGoldText(hidden);
        // Twenty digits exceed long's range, and the expected text has no leading zero.
        SetEnvironmentVariable("Gold", "012345678901234567890");
        helper.RefreshAll();
        Assert.Equal("12345678901234567890", shown.text);
        // A label registered while invisible is expected to keep null text.
        Assert.Null(hidden.text);
        helper.RemoveGoldText(shown);
        helper.RefreshAllGoldTexts("5");
        // After removal, the label must keep its old text when a new gold value is pushed.
        Assert.Equal("12345678901234567890", shown.text);
    }

    [Fact]
    public void DiamondLabelsShowSavedDiamonds()
    {
        GoldAndDiamondHelper helper = new GoldAndDiamondHelper();
        GTextField label = new GTextField();
        helper.AddDiamondText(label, false);
        // Null deletes the variable, so the diamond count falls back to its default.
        SetEnvironmentVariable("Diamond", null);
        helper.RefreshAllDiamondTexts();
        Assert.Equal(GameParameter.InitDiamond.ToString(), label.text);
        SetEnvironmentVariable("Diamond", "42");
        helper.RefreshAll();
        Assert.Equal("42", label.text);
    }

    [Fact]
    public void PayButtonOpensPurchaseView()
    {
        GComponent panel = new GComponent();
        GTextField label = new GTextField();
        GObject pay = new GObject { name = "BTPay" };
        panel.AddChild(label);
        panel.AddChild(pay);
        GoldAndDiamondHelper helper = new GoldAndDiamondHelper();
        helper.AddDiamondText(label);
        helper.RemoveDiamondText(label);
        helper.AddDiamondText(label);
        pay.onClick.Call();
        // The root is static, so a view another test shows would break this single-child check.
        Assert.IsType<VPurchase>(Assert.Single(GRoot.inst.children));
    }
}
