using System;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The exchange stores (ExchangeShopPanel) from their entries, on their goods of the client's store tables, priced in
/// their coins, of which a new player holds none; the money bar's gold and energy.
/// </summary>
public class StoresTests : MainScreenTests
{
    public StoresTests(MainScreen start) : base(start)
    {
    }

    /// <summary>The store's screen from its entry's button: both goods listed, their award slots' icons loaded.</summary>
    static Panel OpenTheStore(Panel entry, string button)
    {
        Tap(entry, button, () => Visible("ExchangeShopPanel"));
        Panel shop = PanelOf("ExchangeShopPanel");
        Assert.Equal(2, Rows(shop, "list/grid").Count);
        Assert.True(Program.RunUntil(() => Array.TrueForAll(shop.GetComponentsInChildren<GridAwardSquare>(), a => a.award_can_click), 150));
        Assert.Equal("Healing potion", Text(shop, "list/grid/item0000/name"));
        Assert.Equal("10", Text(shop, "list/grid/item0000/price"));
        Assert.Equal("Iron ore", Text(shop, "list/grid/item0001/name"));
        Assert.Equal("200", Text(shop, "list/grid/item0001/price"));
        return shop;
    }

    // The arena's store: its goods in arena coins; a buy past the coins held is refused by the client's own notice, and
    // nothing is sent.
    [Fact]
    public void Arena_TheStoreListsItsGoods_AndABuyPastTheCoinsIsRefused()
    {
        TapBuilding(o => o.arena, () => Visible("ArenaPanel") && Text(PanelOf("ArenaPanel"), "rivals/name") != "");
        Panel arena = PanelOf("ArenaPanel");
        Panel shop = OpenTheStore(arena, "store");
        Assert.Equal("icon_jingjibi", shop.Widget<UISprite>("list/grid/item0000/money").spriteName);
        int potions = ItemManager.Instance.GetPropItemCountByID(1001);

        Tap(shop, "list/grid/item0000/buy", () => Noticed("Not enough arena coins"));
        Assert.DoesNotContain((int)MessageID.MSG_CS_ArenaStoreBuy, sent_);
        Assert.Equal(potions, ItemManager.Instance.GetPropItemCountByID(1001));
        Tap(shop, "close", () => !Visible("ExchangeShopPanel"));
        CloseToTheMainScreen(arena, "close");
    }

    // The island's shop: its goods in island coins; the buy goes out and the stand-in refuses it with the client's notice.
    [Fact]
    public void Island_TheShopListsItsGoods_AndTheServerRefusesABuyPastTheCoins()
    {
        TapBuilding(town => town.island, () => Visible("DesertIslandPanel"));
        Panel island = PanelOf("DesertIslandPanel");
        Panel shop = OpenTheStore(island, "shop");
        Assert.Equal("icon_duobaobi", shop.Widget<UISprite>("list/grid/item0001/money").spriteName);

        Tap(shop, "list/grid/item0001/buy", () => Noticed("Not enough island coins"));
        Assert.Contains((int)MessageID.MSG_CS_IslandStoreBuy, sent_);
        Tap(shop, "close", () => !Visible("ExchangeShopPanel"));
        CloseToTheMainScreen(island, "close");
    }

    // The guild's store, from the guild the player has made: its goods in guild coins; the potions are bought with the 10
    // coins a gold donation brought, and bought again past the coins left they are refused by the stand-in with the
    // client's notice.
    [Fact]
    public void Guild_TheStoreSellsForTheCoinsADonationBrought_AndRefusesABuyPastThem()
    {
        TapBuilding(town => town.guild, () => Visible("AllGuildListPanel"));
        Tap(PanelOf("AllGuildListPanel"), "create", () => Visible("GuildCreatePanel"));
        Panel create = PanelOf("GuildCreatePanel");
        create.Widget<UIInput>("name_input").value = "Barter";
        Tap(create, "create", () => Visible("GuildMainPanel"));
        Panel guild = PanelOf("GuildMainPanel");
        Tap(guild, "donate", () => Visible("GuildDonatePanel"));
        Panel donate = PanelOf("GuildDonatePanel");
        Tap(donate, "gold", () => Text(donate, "coins") == "10" && !Visible("CirclePanel"));
        Tap(donate, "back", () => !Visible("GuildDonatePanel"));
        Panel shop = OpenTheStore(guild, "store");
        Assert.Equal("icon_gonghuibi", shop.Widget<UISprite>("list/grid/item0000/money").spriteName);
        int potions = ItemManager.Instance.GetPropItemCountByID(1001);

        Tap(shop, "list/grid/item0000/buy", () => ItemManager.Instance.GetPropItemCountByID(1001) == potions + 2);
        Assert.Equal("Held: " + (potions + 2), Text(shop, "list/grid/item0000/detail"));
        // The 10 coins are spent: the potions again are past the coins left.
        Tap(shop, "list/grid/item0000/buy", () => Noticed("Not enough guild coins"));
        Assert.Equal(potions + 2, ItemManager.Instance.GetPropItemCountByID(1001));
        Tap(shop, "close", () => !Visible("ExchangeShopPanel"));
        CloseToTheMainScreen(guild, "back");
    }

    // The money bar's gold: the diamonds' exchange into gold at its first tier; a new player's 0 diamonds are short, and
    // the client offers diamonds instead of sending the exchange.
    [Fact]
    public void MoneyBar_TheGoldOpensTheExchange_AndZeroDiamondsAreShort()
    {
        UICamera.Notify(UIManager.Instance.moneyPanel.gold, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("MixingIntoPanel"), 150));
        Panel exchange = PanelOf("MixingIntoPanel");
        Assert.Equal("0", Text(exchange, "times"));
        Assert.Equal("10", Text(exchange, "diamonds"));
        Assert.Equal("1000", Text(exchange, "gold"));

        Tap(exchange, "use", () => UIManager.Instance.popupWindowPanel.Show);
        Assert.Equal("Not enough diamonds", UIManager.Instance.popupWindowPanel.WidgetObject("titled/text").GetComponentInChildren<UILabel>().text);
        Assert.DoesNotContain((int)MessageID.MSG_CS_MoneyStoreBuy, sent_);
        Tap(UIManager.Instance.popupWindowPanel, "titled/buttons/ok", () => !UIManager.Instance.popupWindowPanel.Show);
        CloseToTheMainScreen(exchange);
    }

    // The money bar's energy: buying energy goes out, and the stand-in refuses it for the diamonds a new player lacks.
    [Fact]
    public void MoneyBar_TheEnergyOpensItsScreen_AndItsBuyIsRefusedForZeroDiamonds()
    {
        UICamera.Notify(UIManager.Instance.moneyPanel.energy, "OnClick", null);
        Assert.True(Program.RunUntil(() => Visible("AddPowerPanel"), 150));
        Panel power = PanelOf("AddPowerPanel");
        Assert.True(power.WidgetObject("no_item").activeSelf);
        Assert.False(power.WidgetObject("use").activeSelf);

        Tap(power, "buy", () => Noticed("Not enough diamonds") && !Visible("CirclePanel"));
        Assert.Contains((int)MessageID.MSG_CS_ClientQuickBuy, sent_);
        CloseToTheMainScreen(power);
    }

    // The PVE coins are checked against the player's PVE money, not its diamonds (a new player's 0).
    [Fact]
    public void MoneyCheck_ThePveCoinsAreTheirOwn()
    {
        object users = typeof(UIManager).Assembly.GetType("DorneLix.UserManager").GetProperty("Instance").GetValue(null);
        Func<int, bool> enough = need => (bool)users.GetType().GetMethod("IsMoneyEnough").Invoke(users, new object[] { table.MoneyType.MT_PVE, need, false });
        var info = (proto.MSG_SC_UserInfo)users.GetType().GetProperty("DynamicInfo").GetValue(users);
        info.pve_money = 5;
        Assert.True(enough(5));
        Assert.False(enough(6));
        info.pve_money = 0;
    }
}
