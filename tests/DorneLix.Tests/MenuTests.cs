using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The main menu's screens, each from its menu button tapped on the main screen, back to the main screen at the end.
/// </summary>
public class MenuTests : MainScreenTests
{
    public MenuTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Bag_ListsTheItemsTheServerSent_AndAnItemTappedShowsItsDetails()
    {
        Tap(Main, "menu/bag", () => Visible("UserBagPanel"));
        Panel bag = PanelOf("UserBagPanel");
        // Sorted by the item table's sort order; the count is shown over the slot of a stack of more than one.
        Assert.Equal("Healing potion", Text(bag, "props/grid/item0000/name"));
        Assert.Equal(ItemManager.Instance.GetPropItemCountByID(1001).ToString(), Text(bag, "props/grid/item0000/holder/new_grid_prop_square(Clone)/overlap/label"));
        Assert.Equal("Iron ore", Text(bag, "props/grid/item0001/name"));
        Assert.Equal("2", Text(bag, "props/grid/item0001/holder/new_grid_prop_square(Clone)/overlap/label"));

        Tap(bag, "props/grid/item0000/holder/new_grid_prop_square(Clone)", () => Visible("ItemDetailPanel"));
        Panel detail = PanelOf("ItemDetailPanel");
        Assert.Equal("Healing potion", Text(detail, "name"));
        Assert.Equal("Restores health", Text(detail, "desc"));
        Assert.Equal("Usable from level 20", Text(detail, "use_level"));

        // The player (level 1) is below the potion's level: using it only says so, and asks the server nothing.
        UICamera.Notify(detail.WidgetObject("use"), "OnClick", null);
        Assert.DoesNotContain(sent_, id => id != (int)MessageID.MSG_CSC_HeartBeat);
        Assert.Contains(UIManager.Instance.noticePanel.GetComponentsInChildren<NoticePanelItem>(), n => n.label.text == "Usable from level 20");
        Assert.False(Visible("ItemDetailPanel"));
        CloseToTheMainScreen(bag);
    }

    [Fact]
    public void Mail_FirstTapFetchesTheList_TheWelcomeMailOpens_AndItsAwardIsClaimedOnce()
    {
        Tap(Main, "menu/mail", () => Visible("MailPanel"));
        Assert.Contains((int)MessageID.MSG_CS_MailFullList, sent_);
        Panel list = PanelOf("MailPanel");
        Tap(list, "tabs/system", () => list.WidgetObject("list/grid/item0000").activeSelf);
        Assert.Equal("The Council", Text(list, "list/grid/item0000/name"));
        Assert.Equal("Mails 1/100", Text(list, "num"));

        // An unread mail is read through the server, which opens it.
        Tap(list, "list/grid/item0000/mail", () => Visible("MailInboxPanel"));
        Panel mail = PanelOf("MailInboxPanel");
        Assert.Equal("Welcome! Take these potions for the road.", Text(mail, "system/text"));
        int potions = ItemManager.Instance.GetPropItemCountByID(1001);
        Tap(mail, "system/get_btn", () => !mail.WidgetObject("system/get_btn").activeSelf);
        Assert.True(mail.WidgetObject("system/btn").activeSelf);
        Assert.Equal(potions + 3, ItemManager.Instance.GetPropItemCountByID(1001));

        // Opened again, the read mail shows at once with nothing left to claim.
        Tap(mail, "system/btn", () => !Visible("MailInboxPanel"));
        Tap(list, "list/grid/item0000/mail", () => Visible("MailInboxPanel"));
        mail = PanelOf("MailInboxPanel");
        Assert.False(mail.WidgetObject("system/get_btn").activeSelf);
        Assert.Equal(potions + 3, ItemManager.Instance.GetPropItemCountByID(1001));
        Tap(mail, "system/btn", () => !Visible("MailInboxPanel"));
        CloseToTheMainScreen(list);

        // The second tap opens the list it has, asking for none.
        sent_.Clear();
        Tap(Main, "menu/mail", () => Visible("MailPanel"));
        Assert.DoesNotContain((int)MessageID.MSG_CS_MailFullList, sent_);
        CloseToTheMainScreen(PanelOf("MailPanel"));
    }

    [Fact]
    public void LineUp_ShowsThePlayersHeroesInTheirPlaces_AndClosingKeepsItTheDefault()
    {
        Tap(Main, "menu/line_up", () => Visible("NewLineUpPanel") && !Visible("MainPanel"));
        Panel lineUp = PanelOf("NewLineUpPanel");
        Assert.Equal(new[] { "Warrior", "", "", "" }, Array.ConvertAll(new[] { 0, 1, 2, 3 }, i => Text(lineUp, "online/slot_" + i + "/name")));
        Assert.Equal("Lv.1", Text(lineUp, "online/slot_0/hero/holder/new_grid_hero_Rectangle(Clone)/level"));
        // The roster: the one hero, dimmed as placed.
        Assert.Equal("Lv.1", Text(lineUp, "list_root/list/grid/item0000/hero_item(Clone)/holder/new_grid_hero_Rectangle(Clone)/level"));
        Assert.True(lineUp.WidgetObject("list_root/list/grid/item0000/hero_item(Clone)/online_bg").activeSelf);
        // The hero's model stands in its place of the line-up's scene.
        Assert.Equal(1, MainRoot.Instance.lineUPScene.transform.Find("stone/pos_0").childCount);

        Tap(lineUp, "close", () => !Visible("NewLineUpPanel") && Visible("MainPanel"));
        Assert.Contains((int)MessageID.MSG_CS_SetDefaultLineUp, sent_);
        Assert.Empty(exceptions_);
    }

    [Fact]
    public void Settings_ShowTheCurrentSettings_AndSoundSwitchedOffIsWhatTheNextStartReads()
    {
        Tap(Main, "menu/set", () => Visible("NewSystemSettingsPanel"));
        Panel settings = PanelOf("NewSystemSettingsPanel");
        SwitchButton sound = settings.Widget<SwitchButton>("sound");
        Assert.True(sound.IsOn);
        Assert.Equal("Energy refilled", Text(settings, "pushes/push_0/name"));
        Assert.False(settings.Widget<UIToggle>("pushes/push_0/toggle").value);

        Tap(settings, "sound", () => AudioListener.volume == 0);
        Assert.False(sound.IsOn);
        // What InitGame reads at the next start, in a process that starts with the sound on.
        AudioListener.volume = 1;
        DiskDataManager.Instance.Read(DiskDataManager.DiskDataType.SystemSetting);
        Assert.Equal(0, AudioListener.volume);
        CloseToTheMainScreen(settings);
    }
}
