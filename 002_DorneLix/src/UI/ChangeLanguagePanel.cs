using UnityEngine;
using DorneLix.Locale;
using divine;
using proto;
using DorneLix.Network;
using table;

#if UNITY_IOS || UNITY_ANDROID
using SA.iOS.StoreKit;
#endif

namespace DorneLix.UI
{
	public class ChangeLanguagePanel : Panel
	{
		public ContainerTabGroup tabGroup;
		public GameObject OkBtn;

		protected override void OnEventSetup()
		{
			tabGroup.Init<RadioBtnFilter>(false);
			UIEventListener.Get(OkBtn).onClick += OkClick;
		}

		public void Open()
		{
			switch ((LangID)Localization.Instance.forceLocale)
			{
				case LangID.LANG_EN:
					tabGroup.SelectBtn(2);
					break;
				case (LangID)(-1):
					break;
				case LangID.LANG_ZH_CN:
					tabGroup.SelectBtn(1);
					break;
				case LangID.LANG_ZH_TW:
					tabGroup.SelectBtn(0);
					break;
			}
			Show = true;
		}

		void OkClick(GameObject go)
		{
			int lang_id = -1;
			var button = tabGroup.GetSelectedBtn<RadioBtnFilter>();
			if (button != null)
			{
				switch(button.FilterId)
				{
					case 0:
						lang_id = (int)LangID.LANG_ZH_TW;
						break;
					case 1:
						lang_id = (int)LangID.LANG_ZH_CN;
						break;
					case 2:
						lang_id = (int)LangID.LANG_EN;
						break;
				}
			}	

			if (Localization.Instance.forceLocale != lang_id && lang_id > -1)
			{
				Localization.Instance.forceLocale = lang_id;
				DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.SystemSetting);

				Localization.Instance.Initialize(true);
				UIManager.Instance.screenFader.FadeImmediate(ScreenFader.Flag.Black_Clear, true);

				MainSceneObjects.Instance.SetBuildingNameMaterials();

				ChatManager.Instance.ChangeLocaleMsg();

				var fsArray = UIManager.Instance.UIRoot.GetComponentsInChildren<FontSelector>();
				for (int i = 0; i < fsArray.Length; ++i)
				{
					fsArray[i].OnFontChanged();
					if (fsArray[i].label != null && fsArray[i].label.isActiveAndEnabled)
					{
						fsArray[i].label.RefreshDic();
					}
				}

				if (UIManager.Instance.IsPanelVisible<MainPanel>())
				{
					var mi = UIManager.Instance.GetPanel<MainPanel>();
					if (mi != null)
					{
						mi.RefreshTaskPreview();
						mi.menu.RefreshChat();
					}
					
				}

				if (UIManager.Instance.IsPanelVisible<NewSystemSettingsPanel>())
				{
					UIManager.Instance.GetPanel<NewSystemSettingsPanel>().Show = false;
				}
			}
			Show = false;
		}
	}
}
