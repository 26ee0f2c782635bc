/*
 * Shows a popup with details of one home building. Open looks the building up by index through
 * HomeManager, then fills the icon, description, level and name labels and makes the panel
 * visible. The button only hides it again.
 */
using UnityEngine;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
	public class HomeKnowPanel:Panel
	{
		public UILabel btn_text;
		public GameObject know_btn;
		public TexturePoint building_icon_tp;
		public UILabel building_des;
		public UILabel building_level;
		public UILabel building_name;

		public HomeKnowPanel()
		{
		}
		
		protected override void OnEventSetup()
		{
			UIEventListener.Get(know_btn).onClick = OnKnowBtnClick;
		}

		public void Open(int building_index)
		{
			HomeBuildingProxy building_data = HomeManager.Instance.GetBuildingData(building_index);
			if(building_data != null)
			{
				Show = true;
				building_icon_tp.SetIcon(building_data.BuildIcon,true,true);
				building_des.text = building_data.BuildDesc;
				building_level.text = string.Format("Lv.{0}",building_data.Level);
				building_name.text = building_data.BuildName;
				btn_text.text = StringTable.getValue("D_HOME_I_KNOW");
			}
			else
			{
				// An unknown index hides the panel, so labels from an earlier building are never
				// shown for it.
				Show = false;
			}
		}

		private void OnKnowBtnClick(GameObject go)
		{
			Show = false; 
		}
	}
}
