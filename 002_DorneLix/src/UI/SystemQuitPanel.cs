/*
 * Shows the quit confirmation dialog. Confirm passes the click to UIManager.OnClickQuit and cancel
 * just hides the panel. Open chooses between two layouts: an energy message showing the player's
 * current energy, or a plain quit message.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using pbc = global::proto;
using pb = global::proto;
using UnityReference;
using proto;

namespace DorneLix.UI
{
	//系统退出确认对话框
	public class SystemQuitPanel : Panel
	{
		public GameObject confirm_btn;
		public GameObject cancel_btn;
		public GameObject obj_tili;
		public UILabel lb_text;
		public UILabel lb_login_text;
		
		protected override void OnEventSetup()
		{
			UIEventListener.Get(confirm_btn).onClick = ConfirmClick;
			UIEventListener.Get(cancel_btn).onClick = delegate(GameObject obj)
			{
				Show = false;
			};
		}
		
		/// <summary>
		/// In login mode the plain quit text is always used. Otherwise the energy message needs
		/// UserManager with dynamic info and energy of 0 or more. If any of these is missing, it
		/// falls back to the quit text.
		/// </summary>
		public void Open(bool islogin = false)
		{
			Show = true;
			obj_tili.gameObject.SetActive(!islogin);
			lb_login_text.gameObject.SetActive(islogin);
			if(!islogin)
			{
	            if(UserManager.Instance != null && UserManager.Instance.DynamicInfo != null && UserManager.Instance.DynamicInfo.energy >= 0)
	            {
					obj_tili.gameObject.SetActive(true);
					lb_login_text.gameObject.SetActive(false);
		            lb_text.text = string.Format(Text.revert_login_content, UserManager.Instance.DynamicInfo.energy);
	            }
				else
				{
					obj_tili.gameObject.SetActive(false);
					lb_login_text.gameObject.SetActive(true);
					lb_login_text.text = string.Format(Text.quit_game_content);
				}
			}
			else
			{
				lb_login_text.text = string.Format(Text.quit_game_content);
			}
		}
		
		private void ConfirmClick(GameObject go)
		{
			UIManager.Instance.OnClickQuit(go);
		}
    }
}
