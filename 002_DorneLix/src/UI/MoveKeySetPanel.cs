using UnityEngine;
using DorneLix.Locale;
using divine;
using proto;
using DorneLix.Network;
using table;
using DorneLix.Table;
using System.Collections.Generic;

#if UNITY_IOS || UNITY_ANDROID
using SA.iOS.StoreKit;
#endif

namespace DorneLix.UI
{
	public class MoveKeySetPanel : Panel
	{
		public UIInput moveKey;
		public GameObject btnOk;
		public GameObject btnCancel;

		protected override void OnEventSetup()
		{
			UIEventListener.Get(btnOk).onClick = (go) =>
			{
				OnOkClick();
			};
			UIEventListener.Get(btnCancel).onClick = (go) =>
			{
                Show = false;
			};
		}

        public void Open()
        {
            Show = true;
            moveKey.label.text = StringTable.getValue("D_MOVE_KEY_INPUT");
        }

		private void OnOkClick()
		{
			UIManager.Instance.ShowCircleLoading(CirclePanel.MaskType.kTransformCode);
			
			SDKManager.Instance.VerifyTransformCode((string code, string old_uid, string new_uid, bool success)=>{
				MoveKeyMessage(code, old_uid, new_uid, success);
			}, moveKey.value);
		}

		private void MoveKeyMessage(string code, string old_uid, string new_uid, bool success)
		{
			UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kTransformCode); 

			if (success)
            {
                List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go) =>
                {
                    Show = false;
                    return;
                }));
                btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Confirm, (go)=>{
                    SendMoveKey(code, old_uid, new_uid);
                }));

                UIManager.Instance.PopupWindow(null, StringTable.getValue("D_MOVE_KEY_REALLY_TEXT"), btns, false);
			}
			else
			{
                UIManager.Instance.Notice(StringTable.getValue("D_MOVE_KEY_INVALID"));
			}
		}

		private void SendMoveKey(string code, string old_uid, string new_uid)
		{
			MSG_CS_TransformAccount transformAccount = new MSG_CS_TransformAccount ();
			transformAccount.old_udid = old_uid;
			transformAccount.new_udid = new_uid;
			transformAccount.code = code;
			NetworkManager.Instance.connection.Send (transformAccount, true);

		    Show = false;

			Debug.Log (string.Format("OldUdid : {0} , NewUdid : {1}", old_uid, new_uid));
		}
	}

}
