using UnityEngine;
using DorneLix.Locale;
using divine;
using proto;
using DorneLix.Network;
using table;
using DorneLix.Table;

#if UNITY_IOS || UNITY_ANDROID
using SA.iOS.StoreKit;
#endif

namespace DorneLix.UI
{
	public class MoveKeyGetPanel : Panel
	{
		public UILabel moveKey;
		public UILabel time;
		public GameObject btnOk;

		protected override void OnEventSetup()
		{
			UIEventListener.Get(btnOk).onClick = (go) =>
			{
				OnOkClick();
			};
		}

		public void Open(MSG_SC_UpdateTransformCode transformCode)
		{
			if (null == transformCode) {
				Debug.Log ("transformCode==null");
				return;
			}
			if (transformCode.code == null) {
				Debug.Log ("transformCode.code==null");
				return;
			}
			if (LoginManager.Instance.codeInfo == null) {
				Debug.Log ("LoginManager.Instance.codeInfo==null");
				return;
			}
			if (LoginManager.Instance.codeInfo.time == null) {
				Debug.Log ("LoginManager.Instance.codeInfo.time==null");
				return;
			}


			moveKey.text = transformCode.code;
			time.text = StringTable.getValue("D_TRANSFORM_CODE_TIME") + LoginManager.Instance.codeInfo.time;
			Show = true;
		}

		private void OnOkClick()
		{
			Show = false;
		}
	}

}
