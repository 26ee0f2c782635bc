/*
 * Shows one row of a building level table. InitItem stores the current level and the first label's
 * color, then places and shows one label per given position and hides the rest. BindData keeps the
 * string and calls RefineData, so InitItem must run first. Null data returns false and changes
 * nothing.
 */
using System;

using DorneLix.Table;

namespace DorneLix.UI
{
	
	public class BuildingDatailsItem : SlotTypeBase
	{
		public UILabel[] datas;
		public UnityEngine.GameObject item_background;
		
		private string adapter;

		public UIWidget script_slot_bg;

		private int current_leve; 

		private UnityEngine.Color text_original_color;

		public override UIWidget ElementBG { 
			get {
				return script_slot_bg;
			}
		}

		public override bool BindData (object data)
		{
			if (data != null) {
				adapter = data as string;
				this.RefineData ();
				return true;
			}
			return false;
		}

		public void InitItem(System.Collections.Generic.List<UnityEngine.Vector2> textPositions,int current_leve)
		{
			this.current_leve = current_leve;
			text_original_color = datas[0].color;
			for(int i =0;i<datas.Length;i++)
			{
				if(i < textPositions.Count)
				{
					datas[i].gameObject.SetActive(true);			
					datas[i].transform.localPosition = textPositions[i];
				}
				else
				{
					datas[i].gameObject.SetActive(false);	
				}
			}
		}

		public void RefineData()

		{

			// For "3-120-40", labels 0 to 2 get "3", "120" and "40". If the current level is 3
			// they turn white, and odd level 3 shows the background.
			string[] str_sprit = adapter.Split(new Char [] {'-'}, StringSplitOptions.RemoveEmptyEntries);
			int current_level = int.Parse(str_sprit[0]);
			for(int i =0;i<str_sprit.Length;i++)
			{
				datas[i].text = str_sprit[i];
				if(current_leve == current_level)
					datas[i].color = UnityEngine.Color.white; 
				else
					datas[i].color = text_original_color; 
			}	

			if(current_level%2!=0)
				item_background.gameObject.SetActive(true); 
			else
				item_background.gameObject.SetActive(false); 
		}
	}
} // namespace DorneLix.UI
