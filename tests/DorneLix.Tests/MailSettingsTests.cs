using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.UI;
using UnityEngine;
using Xunit;

/// <summary>
/// The mail list's and the settings' other buttons, each from the main menu: claim all, the black list and the transfer
/// code; and the delete button's refusal with nothing selected. The welcome mail stays in the list.
/// </summary>
public class MailSettingsTests : MainScreenTests
{
    public MailSettingsTests(MainScreen start) : base(start)
    {
    }

    /// <summary>The mail list's system tab, with the welcome mail in it.</summary>
    internal static Panel SystemMail()
    {
        Tap(Main, "menu/mail", () => Visible("MailPanel"));
        Panel list = PanelOf("MailPanel");
        Tap(list, "tabs/system", () => list.WidgetObject("list/grid/item0000").activeSelf);
        return list;
    }

    [Fact]
    public void ClaimAll_TakesTheTabsAwards_AndTheItemsArriveOnce()
    {
        Panel list = SystemMail();
        UIButton claimAll = list.Widget<UIButton>("auto_get");
        Assert.True(claimAll.isEnabled);
        int potions = ItemManager.Instance.GetPropItemCountByID(1001);

        Tap(list, "auto_get", () => !claimAll.isEnabled);
        Assert.Contains((int)MessageID.MSG_CS_MailAutoGetAttachment, sent_);
        Assert.Equal(potions + 3, ItemManager.Instance.GetPropItemCountByID(1001));

        // With nothing left to claim the button takes no tap, and the server is asked nothing.
        sent_.Clear();
        UICamera.Notify(list.WidgetObject("auto_get"), "OnClick", null);
        Program.RunUntil(() => false, 30);
        Assert.DoesNotContain((int)MessageID.MSG_CS_MailAutoGetAttachment, sent_);
        Assert.Equal(potions + 3, ItemManager.Instance.GetPropItemCountByID(1001));
        CloseToTheMainScreen(list);
    }

    [Fact]
    public void Delete_WithTheUnreadMailNotConfirmed_SaysNothingIsSelected_AndAsksNothing()
    {
        Panel list = SystemMail();
        Tap(list, "delete", () => list.WidgetObject("delete_back").activeSelf);
        Assert.False(list.WidgetObject("write").activeSelf);
        Assert.Equal("Selected 0", Text(list, "num"));

        // The unread mail is not selected unless the player confirms it.
        PopupWindowPanel popup = UIManager.Instance.popupWindowPanel;
        Tap(list, "list/grid/item0000/toggle", () => popup.Show);
        Assert.Equal("This mail is unread. Select it to be deleted?", popup.WidgetObject("plain/text").GetComponentInChildren<UILabel>().text);
        Assert.Equal("No", Text(popup, "plain/buttons/ok/label"));
        Tap(popup, "plain/buttons/ok", () => !popup.Show);
        Assert.False(list.Widget<UIToggle>("list/grid/item0000/toggle").value);

        sent_.Clear();
        UICamera.Notify(list.WidgetObject("delete"), "OnClick", null);
        Assert.False(popup.Show);
        Assert.Contains(UIManager.Instance.noticePanel.GetComponentsInChildren<NoticePanelItem>(), n => n.label.text == "No mail selected");
        Assert.DoesNotContain((int)MessageID.MSG_CS_MailDelete, sent_);

        // Leaving delete mode shows the count again.
        Tap(list, "delete_back", () => !list.WidgetObject("delete_back").activeSelf);
        Assert.Equal("Mails 1/100", Text(list, "num"));
        CloseToTheMainScreen(list);
    }

    [Fact]
    public void BlackList_OpensFromTheSettings_WithNoPlayerBlocked()
    {
        Tap(Main, "menu/set", () => Visible("NewSystemSettingsPanel"));
        Panel settings = PanelOf("NewSystemSettingsPanel");
        Tap(settings, "buttons/black_list", () => Visible("FriendBlackListPanel") && !string.IsNullOrEmpty(Text(PanelOf("FriendBlackListPanel"), "num")));
        Panel blackList = PanelOf("FriendBlackListPanel");
        Assert.Contains((int)MessageID.MSG_CS_FriendInfo, sent_);
        Assert.Equal("0/20", Text(blackList, "num"));
        Assert.Null(blackList.WidgetObject("list/grid").GetComponentInChildren<FriendBlackListItem>());
        Tap(blackList, "hit_close", () => !Visible("FriendBlackListPanel"));
        CloseToTheMainScreen(settings);
    }

    [Fact]
    public void TransferCode_IsSetThroughTheServer_AndShown()
    {
        Tap(Main, "menu/set", () => Visible("NewSystemSettingsPanel"));
        Panel settings = PanelOf("NewSystemSettingsPanel");
        Tap(settings, "buttons/move_key", () => Visible("MoveKeyGetPanel"));
        Assert.Contains((int)MessageID.MSG_CS_UpdateTransformCode, sent_);
        Panel code = PanelOf("MoveKeyGetPanel");
        // The account service's code for the signed-in account, as the server kept it.
        Assert.NotEqual("", SDKManager.Instance.loginRes.account);
        Assert.Equal(SDKManager.Instance.loginRes.account, Text(code, "code"));
        Tap(code, "ok", () => !Visible("MoveKeyGetPanel"));
        CloseToTheMainScreen(settings);
    }
}

/// <summary>The delete button: the welcome mail selected and deleted through the server, and the list left empty.</summary>
public class MailDeleteTests : MainScreenTests
{
    public MailDeleteTests(MainScreen start) : base(start)
    {
    }

    [Fact]
    public void Delete_TheWelcomeMailSelectedAndDeleted_LeavesTheListEmpty()
    {
        Panel list = MailSettingsTests.SystemMail();
        Tap(list, "delete", () => list.WidgetObject("delete_back").activeSelf);
        Assert.Equal("Selected 0", Text(list, "num"));

        // The unread mail, confirmed, is selected.
        PopupWindowPanel popup = UIManager.Instance.popupWindowPanel;
        Tap(list, "list/grid/item0000/toggle", () => popup.Show);
        Assert.Equal("Yes", Text(popup, "plain/buttons/cancel/label"));
        Tap(popup, "plain/buttons/cancel", () => !popup.Show);
        Assert.True(list.Widget<UIToggle>("list/grid/item0000/toggle").value);
        Assert.Equal("Selected 1", Text(list, "num"));

        // Deleted once confirmed: the server removes it, the list is empty and out of delete mode.
        Tap(list, "delete", () => popup.Show);
        Assert.Equal("Delete the selected mails?", popup.WidgetObject("plain/text").GetComponentInChildren<UILabel>().text);
        Tap(popup, "plain/buttons/cancel", () => !list.WidgetObject("list/grid/item0000").activeSelf);
        Assert.Contains((int)MessageID.MSG_CS_MailDelete, sent_);
        Assert.False(list.WidgetObject("delete_back").activeSelf);
        Assert.Equal("Mails 0/100", Text(list, "num"));
        Assert.Contains(UIManager.Instance.noticePanel.GetComponentsInChildren<NoticePanelItem>(), n => n.label.text == "Mails deleted");
        CloseToTheMainScreen(list);

        // Opened again, the list is still empty, and the delete button says there is no mail.
        Tap(Main, "menu/mail", () => Visible("MailPanel"));
        list = PanelOf("MailPanel");
        Tap(list, "tabs/system", () => list.Widget<UIToggle>("tabs/system").value);
        Assert.Empty(list.WidgetObject("list/grid").GetComponentsInChildren<UIWidget>());
        UICamera.Notify(list.WidgetObject("delete"), "OnClick", null);
        Assert.False(list.WidgetObject("delete_back").activeSelf);
        Assert.Contains(UIManager.Instance.noticePanel.GetComponentsInChildren<NoticePanelItem>(), n => n.label.text == "No mail");
        CloseToTheMainScreen(list);
    }
}
