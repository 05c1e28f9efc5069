/*
 * Drives the main menu through typed commands, as a player would. Each test first calls
 * Harness.Start, which replaces Harness.Server, so the server's user records can only be changed
 * after that call. The tests then change a user record, run clicks, typing and waits through
 * Harness.Run, and check three things: fields read back with Show, the server's own state (Users,
 * CashOutRequests), and component state found with Engine.FindAny. The "demoplayer" user starts at
 * 10000 gold and 99 coins, as the purchase and cash-out tests assert.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The main menu's jobs as a user runs them: wallet, store, buying, cash-out, settings; then the cash-out amount rules.
public class MainMenuTests
{
    /// <summary>
    /// Typed commands that fill every bank and address field of the finances form, so that in the
    /// cash-out tests the amount is the only input that varies; callers put "click
    /// MainMenu.Finances" in front so the panel is open before typing.
    /// </summary>
    static readonly string[] bankAndAddress = { "type FinancesScript.accountnameinput Ravi Kumar", "type FinancesScript.banknameinput State Bank",
        "type FinancesScript.branchnameinput Andheri", "type FinancesScript.accountnumberinput 123456789",
        "type FinancesScript.ifsccodeinput SBIN0001234", "type FinancesScript.accountnameforchequeinput Ravi Kumar",
        "type FinancesScript.mobilenumberinput 9876543210", "type FinancesScript.addressinput 12 MG Road",
        "type FinancesScript.cityinput Pune", "type FinancesScript.pincodeinput 411001", "type FinancesScript.stateinput Maharashtra" };

    static string Show(string field)
    {
        // The shown value is the second line of the command's output, with a trailing carriage
        // return removed; output with a single line makes the index throw.
        return Harness.Run("show " + field).Split('\n')[1].TrimEnd('\r');
    }

    // Package labels of the icons in a store panel: "main/second".
    static string[] Icons(GameObject panel)
    {
        // Reads one label per child icon, in child order, so the asserts also check the order of
        // the packages.
        var t = panel.transform;
        // The first Text found under the icon gives the main part, and the Text under its third
        // child gives the second part; an icon with fewer than three children throws here.
        return Enumerable.Range(0, t.childCount).Select(i => t.GetChild(i))
            .Select(c => c.GetComponentInChildren<Text>().text + "/" + c.GetChild(2).GetComponentInChildren<Text>().text).ToArray();
    }

    [Fact]
    public void WalletShowsTheServersGoldAndCoins()
    {
        Harness.Start("StartingScene1");
        // The user record is replaced while the first scene is still shown, so NewScene reads
        // these values when it loads.
        Harness.Server.Users["demoplayer"] = new GameServer.User { Username = "demoplayer", Gold = 1234, TambolaCoins = 567, Active = true };
        Harness.Run("scene NewScene", "wait 1.5");
        Assert.Equal("1234", Show("MainMenu.HUDGoldText"));
        Assert.Equal("567", Show("MainMenu.HUDCoinsText"));
        // The no-internet panel stays hidden while the balance loads successfully.
        Assert.Equal("inactive", Show("MainMenu.NoInternetConnection"));
    }

    [Fact]
    public void ProfileAndCashOutWalletShowTheBalanceAfterAReload()
    {
        Harness.Start("NewScene");
        // Opening and closing both panels once first means the later check sees a reloaded
        // balance, not one from a first load.
        Harness.Run("wait 0.5", "click MainMenu.profile", "click MainMenu.profileclose", "click MainMenu.Finances", "click MainMenu.FinancesClose");
        Harness.Server.Users["demoplayer"].Gold = 12500;
        Harness.Server.Users["demoplayer"].TambolaCoins = 500;
        // The new values are shown only after ReloadScores fetches them again.
        Harness.Run("click MainMenu.ReloadScores", "wait 0.5", "click MainMenu.profile", "click MainMenu.Finances");
        Assert.Equal(new[] { "12500", "500" }, new[] { Show("ProfilePanel.GoldText"), Show("FinancesScript.WalletBalance") });
    }

    [Fact]
    public void StoreListsTheServersPackagesInItsPanelsAndTabs()
    {
        Harness.Start("NewScene");
        Harness.Run("wait 0.5", "click MainMenu.store", "click MainMenu.Storegoldbutton");
        // The gold button shows the gold section and hides the all section.
        Assert.Equal(new[] { "active", "active", "inactive" }, new[] { Show("MainMenu.Storepanel"), Show("MainMenu.Storegold"), Show("MainMenu.Storeall") });
        string[] gold = { "1000 Gold/Rs 10", "2000 Gold/Rs 20", "5000 Gold/Rs 50", "10000 Gold/Rs 100" };
        string[] coins = { "10 Coins/Rs 10", "20 Coins/Rs 20", "50 Coins/Rs 50", "100 Coins/Rs 100" };
        var store = Engine.FindAny("StorePanel").GetComponent<StorePanel>();
        // Each tab shows only its own panel of icons.
        Assert.Equal((true, false, false), (store.GoldPanel.activeSelf, store.CoinsPanel.activeSelf, store.IconPanel.activeSelf));
        Assert.Equal(gold, Icons(store.GoldPanel));
        Harness.Run("click MainMenu.Storegemsbutton");
        Assert.Equal((false, true), (store.GoldPanel.activeSelf, store.CoinsPanel.activeSelf));
        Assert.Equal(coins, Icons(store.CoinsPanel));
        Harness.Run("click MainMenu.Storeallbutton");
        // The all tab lists the gold packages followed by the coin packages.
        Assert.Equal(gold.Concat(coins), Icons(store.IconPanel));
    }

    [Fact]
    public void UnpaidPurchaseCreditsNothingAndOpensNoCheckout()
    {
        Harness.Start("NewScene");
        string shown = Harness.Run("wait 0.5", "click Purchaser.BuyConsumable4", "click PurchasesOnline.BuyConsumable8",
            "click PurchasesOnline.buyPayU", "click PurchasesOnline.buyPaytm", "wait 0.5");
        // The log names the failed product, and the absence of "OpenURL" shows that no checkout
        // page was opened.
        Assert.Contains("OnPurchaseFailed: FAIL. Product: 'gold10000'", shown);
        Assert.DoesNotContain("OpenURL", shown);
        Assert.Equal("inactive", Show("PurchasesOnline.RefreshButton"));
        // Both balances keep the starting 10000 gold and 99 coins.
        Assert.Equal(new[] { 10000, 99 }, new[] { Harness.Server.Users["demoplayer"].Gold, Harness.Server.Users["demoplayer"].TambolaCoins });
        Assert.Equal("10000", Show("MainMenu.HUDGoldText"));
    }

    [Fact]
    public void HudStoreStaysOpenWhenTheCheckoutPageTakesTheFocus()
    {
        Harness.Start("NewScene");
        foreach (string hud in new[] { "storehudgold", "storetambolacoin" })
        {
            // Each pass first leaves the store with Backstore and then opens it again from one HUD
            // button.
            Harness.Run("wait 0.5", "click MainMenu.Backstore", "click MainMenu." + hud, "click PurchasesOnline.BuyConsumable4", "click PurchasesOnline.buyPayU");
            // The PayU page opening takes the focus from the game.
            Engine.Focus(false);
            Harness.Run("wait 0.5");
            Assert.Equal("active", Show("MainMenu.Storepanel"));
        }
    }

    [Fact]
    public void WireCashOutSendsTheRequestAndTakesTheAmountOffTheCoins()
    {
        Harness.Start("NewScene");
        Harness.Run(bankAndAddress.Prepend("click MainMenu.Finances").ToArray());
        Assert.Equal("99", Show("FinancesScript.WalletBalance"));
        // Cashing out 60 of the 99 coins should leave 39, on the server and in the wallet field
        // alike.
        Harness.Run("type FinancesScript.amountinput 60", "click FinancesScript.wiresubmitbutton", "wait 0.5");
        // Single also checks that exactly one request reached the server.
        Assert.Equal("wire", Assert.Single(Harness.Server.CashOutRequests)["transfertype"]);
        Assert.Equal(39, Harness.Server.Users["demoplayer"].TambolaCoins);
        Assert.Equal("39", Show("FinancesScript.WalletBalance"));
        Assert.Equal("active", Show("FinancesScript.popuppanel"));
    }

    [Fact]
    public void TutorialReopensOnPageOne()
    {
        Harness.Start("NewScene");
        // The tutorial is opened, moved to page 3, closed and opened again.
        Harness.Run("on AllPanel", "click TutorialScreens.OpenScreen2", "click TutorialScreens.OpenScreen3", "click TutorialScreens.PanelCloser", "on AllPanel");
        Assert.Equal(new[] { "active", "inactive" }, new[] { Show("TutorialScreens.Screen1"), Show("TutorialScreens.Screen3") });
    }

    [Fact]
    public void MusicOffIsKeptAndMutesTheMusicAfterAReload()
    {
        Harness.Start("NewScene");
        Harness.Run("click MainMenu.Settingsopen", "click VolumeSetting.onmusic");
        // The onmusic button mutes the source.
        Assert.True(Engine.FindAny("VolumeSetting").GetComponent<AudioSource>().mute);
        Harness.Run("click MainMenu.home", "wait 0.5");
        // Going home reloads the scene, and the kept setting restores both the buttons and the
        // mute.
        Assert.Equal(new[] { "active", "inactive" }, new[] { Show("VolumeSetting.musicon"), Show("VolumeSetting.musicoff") });
        Assert.True(Engine.FindAny("VolumeSetting").GetComponent<AudioSource>().mute);
        Harness.Run("click VolumeSetting.offmusic");
        // Turning music back on makes the source play again.
        Assert.True(Engine.FindAny("VolumeSetting").GetComponent<AudioSource>().isPlaying);
    }

    /// <summary>
    /// The cases cover an empty amount, an amount above the 99-coin balance, a fractional amount,
    /// an empty paytm amount, and a cheque amount below 50.
    /// </summary>
    [Theory]
    [InlineData("wiresubmitbutton", "", "*Enter all Fields")]
    [InlineData("wiresubmitbutton", "100", "*Enter a valid amount")]
    [InlineData("wiresubmitbutton", "12.5", "*Enter a valid amount")]
    [InlineData("paytmsubmitbutton", "", "*Enter a valid amount")]
    [InlineData("chequesubmitbutton", "49", "*Enter minimum INR 50")]
    public void CashOutRefusesABadAmountWithItsMessage(string form, string amount, string message)
    {
        Harness.Start("NewScene");
        Harness.Run(bankAndAddress.Prepend("click MainMenu.Finances").ToArray());
        Harness.Run("type FinancesScript.amountinput " + amount, "click FinancesScript." + form, "wait 0.5");
        Assert.Equal(message, Show("FinancesScript.ErrorText"));
        // A refused amount sends no request and leaves the coins at 99.
        Assert.Empty(Harness.Server.CashOutRequests);
        Assert.Equal(99, Harness.Server.Users["demoplayer"].TambolaCoins);
    }
}
