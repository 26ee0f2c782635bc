/*
 * Shows a lightweight popup and sets its description text. The panel registers no events of its
 * own.
 */
namespace DorneLix.UI
{
	using UnityEngine;
	
	public class LightPopupPanel : Panel
	{	
		public UILabel lb_desc;
		
		protected override void OnEventSetup()
		{	
	
		}

		public void ShowLightPopup(string desc)
		{
			this.Show = true;
			this.lb_desc.text = desc;
		}
	}
}
