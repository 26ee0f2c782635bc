using UnityEngine;
using System;

namespace DorneLix.UI
{
	public class EffectMaskPanel : Panel
	{
		public GameObject ClickListener;

		private Action mClickMaskCallback;
		
		protected override void OnEventSetup()
		{
			UIEventListener.Get(ClickListener).onClick = MaskClickEvt;
		}

		/// <summary>
		/// Hides the mask and drops the callback before running it, so it fires once.
		/// </summary>
		private void MaskClickEvt(GameObject go) 
		{
			//点击后，若有回调，则关闭并执行回调，否则不关闭
			if(mClickMaskCallback != null)
			{
				Show = false;
				Action callback = mClickMaskCallback;
				mClickMaskCallback = null;
				callback();
			}
		}
		
		/// <summary>
		/// Ignored while already shown, so the earlier callback stays in place.
		/// </summary>
		public void ShowPanel (Action pcallback = null)
		{
			if( !Show )
			{
				//设置点击回调
				mClickMaskCallback = pcallback;
				Show = true;
			}
		}

		/// <summary>
		/// Hiding drops the callback without calling it.
		/// </summary>
		public void HidePanel ()
		{
			if( Show )
			{
				mClickMaskCallback = null;
				//隐藏面具
				Show = false;
			}
		}
	}
}
