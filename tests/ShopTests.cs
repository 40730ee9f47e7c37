/*
 * Tests the shop scripts against PlayerPrefs ownership keys and GameData.cash, on objects that
 * Make names after each GameObject field. An owned weapon is a key like w_rifle-3 set to 1, and
 * e_wname holds the equipped one. A weapon's objects drop the dash, as in rifle3E and rifle3UE.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests : SceneTest
{
    // The names of the shop's shown objects whose names end in a digit and then suffix.
    static string[] Shown(shopUnequipAll shop, string suffix) => typeof(shopUnequipAll).GetFields()
        .Where(f => Regex.IsMatch(f.Name, @"\d" + suffix + "$") && ((GameObject)f.GetValue(shop)).activeSelf)
        .Select(f => f.Name).ToArray();

    [Fact]
    public void BuyButtonIsOnOnlyWhileCashCoversItsPrice()
    {
        var prices = Make<cashVer>();
        // At 600 pistol2B is on and one unit less turns it off, while pistol3B is off even at 600.
        GameData.cash = 600;
        PlayerLoop.RunFrame(0.5f);
        Assert.True(prices.pistol2B.GetComponent<Button>().interactable);
        Assert.False(prices.pistol3B.GetComponent<Button>().interactable);
        GameData.cash = 599;
        PlayerLoop.RunFrame(0.5f);
        Assert.False(prices.pistol2B.GetComponent<Button>().interactable);
    }

    [Fact]
    public void StartShowsOwnedWeaponsAndMarksTheEquippedOne()
    {
        PlayerPrefs.SetInt("w_shotgun-1", 1);
        PlayerPrefs.SetInt("w_rifle-3", 1);
        PlayerPrefs.SetString("e_wname", "rifle-3");
        var shop = Make<shopUnequipAll>();
        PlayerLoop.RunFrame(0.5f);
        // An owned weapon that is not equipped shows its E object; the equipped one shows only its
        // UE object.
        Assert.Equal(new[] { "shotgun1E" }, Shown(shop, "E"));
        Assert.Equal(new[] { "rifle3UE" }, Shown(shop, "UE"));
    }

    [Fact]
    public void ButtonCallsRebuildTheDisplay()
    {
        PlayerPrefs.SetInt("w_pistol-1", 1);
        PlayerPrefs.SetInt("w_rifle-7", 1);
        var shop = Make<shopUnequipAll>();
        PlayerLoop.RunFrame(0.5f);
        shop.eOFF();
        Assert.Empty(Shown(shop, "E"));
        shop.eON();
        Assert.Equal(new[] { "pistol1E", "rifle7E" }, Shown(shop, "E"));
        shop.ueON();
        // ueON shows all 15 UE objects, owned or not, though only two weapons are owned.
        Assert.Equal(15, Shown(shop, "UE").Length);
        shop.ueOFF();
        Assert.Empty(Shown(shop, "UE"));
        shop.eOFF();
        shop.firstON();
        shop.firstONE();
        Assert.Equal(new[] { "pistol1E" }, Shown(shop, "E"));
        Assert.Equal(new[] { "pistol1UE" }, Shown(shop, "UE"));
    }

    [Fact]
    public void StartClosesTheShopAndDeveloperKeysSetCash()
    {
        var shop = Make<tmp>();
        PlayerPrefs.SetInt("w_pistol-4", 1);
        PlayerPrefs.SetInt("w_shotgun-1", 1);
        PlayerPrefs.SetString("e_wname", "pistol-4");
        // Keys stored after Make still count, because Start only reads them when this frame runs.
        PlayerLoop.RunFrame(0.5f, KeyCode.J);
        Assert.All(new[] { shop.panelshop, shop.tabSKINS, shop.tabPISTOLS, shop.tabSHOTGUNS, shop.tabRIFLES }, g => Assert.False(g.activeSelf));
        Assert.Equal(1000000, GameData.cash);
        PlayerLoop.RunFrame(0.5f, KeyCode.K);
        PlayerLoop.RunFrame(0.5f);
        Assert.Equal(1000001, GameData.cash);
        // L clears cash and the ownership key of the equipped pistol, but leaves the other owned
        // weapon and e_wname itself alone.
        PlayerLoop.RunFrame(0.5f, KeyCode.L);
        Assert.Equal(0, GameData.cash);
        Assert.Equal(0, PlayerPrefs.GetInt("w_pistol-4"));
        Assert.Equal(1, PlayerPrefs.GetInt("w_shotgun-1"));
        Assert.Equal("pistol-4", PlayerPrefs.GetString("e_wname"));
    }
}
