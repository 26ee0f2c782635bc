/*
 * One row of the guild control panel, holding either a title choice from a title record or the
 * kick choice from plain text. isOut tells the two apart, and notClick covers rows that cannot be
 * clicked.
 */
using UnityEngine;
using proto;

namespace DorneLix.UI
{
	public class GuildControlToggle : MonoBehaviour
	{
		public UIToggle toggleBtn;
		public GameObject notClick;
		public UILabel toggleName;

		private table.GuildTitleRecord titleRecord;

		[HideInInspector]
		public table.GuildTitleType titleType;
		[HideInInspector]
		public bool isOut = false;
		public UIEventListener.VoidDelegate ToggleClick
		{
			// Assigns rather than adds, so rebinding replaces the earlier handler.
			set{ UIEventListener.Get(toggleBtn.gameObject).onClick = value;}
		}
		
		public void ShowToggle(table.GuildTitleRecord titleRecord_,bool canClick)
		{
			isOut = false;
			titleRecord = titleRecord_;
			if(titleRecord != null)
			{
				toggleName.text = Table.StringTable.getValue(titleRecord.title_name);
				titleType = (table.GuildTitleType)titleRecord.id;
			}
			notClick.gameObject.SetActive(!canClick);
		}

		public void ShowToggle(string toggleText,bool canClick)
		{
			toggleName.text = toggleText;
			isOut = true;
			notClick.gameObject.SetActive(!canClick);
		}
		
	}
}
