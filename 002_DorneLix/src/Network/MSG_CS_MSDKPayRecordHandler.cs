/*
 * Static handlers for user-info and VIP replies. Each is tagged with MessageHandlerAttribute
 * naming its message type and exposes Execute, which always returns 0. User info goes straight to
 * UserManager, while the VIP handlers refresh only panels that are currently visible, and only
 * when the reply reports ERR_SUCCESS.
 */
using UnityEngine;

using proto;
using DorneLix.UI;

namespace DorneLix.Network {
[MessageHandler(typeof(MSG_SC_UserInfo))]
public sealed class MSG_SC_UserInfoHandler {
	public static int Execute(MSG_SC_UserInfo message)
	{
		UserManager.Instance.UpdateDynamicUserInfo (message);	
		return 0;
	}
}

[MessageHandler(typeof(MSG_SC_VipGetDailyAward))]
public sealed class MSG_SC_VipGetDailyAwardHandler {
	public static int Execute (MSG_SC_VipGetDailyAward message)
	{
		if (message.ret == ErrorCode.ERR_SUCCESS) {
			if (UIManager.Instance.IsPanelVisible<VipDetailPanel> ()) {
				VipDetailPanel vip_detail_panel = UIManager.Instance.GetPanel<VipDetailPanel> ();
				vip_detail_panel.RefreshWelfare ();
			}
			
			if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel> ()) {
				UIManager.Instance.GetPanel<ActivityNormalPanel> ().RefreshTab ();
				// A missing VIP page returns early, and the page component is refreshed only when
				// present.
				GameObject vip_page_go = UIManager.Instance.GetPanel<ActivityNormalPanel> ().GetPage (ActivityManager.EActivityID.VIP);
				if (vip_page_go == null)
					return 0;
				var vip_page = vip_page_go.GetComponent<VipAwardPage> ();
				if (vip_page != null) {
					vip_page.RefreshVip ();
					vip_page.RefreshDailyAward ();
				}
			}
		}
		return 0;
	}
}

[MessageHandler(typeof(MSG_SC_VipStoreBuy))]
public sealed class MSG_SC_VipStoreBuyHandler {
	public static int Execute (MSG_SC_VipStoreBuy message)
	{
		if (message.ret == ErrorCode.ERR_SUCCESS) {
			if (UIManager.Instance.IsPanelVisible<VipDetailPanel> ()) {
				VipDetailPanel vip_detail_panel = UIManager.Instance.GetPanel<VipDetailPanel> ();
				vip_detail_panel.RefreshVipMall ();
			}
			if (UIManager.Instance.IsPanelVisible<ActivityNormalPanel> ()) {
				UIManager.Instance.GetPanel<ActivityNormalPanel> ().RefreshTab ();
				// The tab list is refreshed before the VIP page, so a missing page skips only the
				// package refresh.
				GameObject vip_page_go = UIManager.Instance.GetPanel<ActivityNormalPanel> ().GetPage (ActivityManager.EActivityID.VIP);
				if (vip_page_go == null)
					return 0;
				var vip_page = vip_page_go.GetComponent<VipAwardPage> ();
				vip_page.OnRefreshVipPackage ();
			}
		} else {
			UnityEngine.Debug.Log ("vip道具购买失败");
		}
		return 0;
	}
}

[MessageHandler(typeof(MSG_SC_VipTreasureBoxGetItem))]
public sealed class MSG_SC_VipTreasureBoxGetItemHandler {
	public static int Execute (MSG_SC_VipTreasureBoxGetItem message)
	{
		if (message.ret == ErrorCode.ERR_SUCCESS) {
			//设置隐藏
			if (UIManager.Instance.IsPanelVisible<VipChestPanel> ()) {
				// The panel is fetched asynchronously. Inside the callback the pending
				// VipChestGetPropFinished action runs once and is cleared so it cannot fire again,
				// then the chest panel is hidden.
				UIManager.Instance.StartCoroutine (UIManager.Instance.AsyncGetPanel<VipChestPanel> (delegate(Panel p) {
					var panel = p as VipChestPanel;
					if (panel) {
						if (ItemManager.Instance.VipChestGetPropFinished != null) {
							ItemManager.Instance.VipChestGetPropFinished ();
							ItemManager.Instance.VipChestGetPropFinished = null;
						}
						panel.Show = false;
					}
				}));
			}
			// The bag refresh does not wait for the async chest callback, so it can run before
			// that callback.
			if (UIManager.Instance.IsPanelVisible<UserBagPanel> ()) {
				UIManager.Instance.GetPanel<UserBagPanel> ().OnItemUpdate ();
			}
		}
		return 0;
	}
}
}
