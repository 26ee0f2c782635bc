/*
 * Binds a StorySelectInfo to a list entry, shows its content in the label, and on click passes its
 * next_step_id to onSelectClick when a callback is set.
 */
using UnityEngine;
using DorneLix.Utility;

namespace DorneLix.UI
{
	public class StorySelectOption : MonoBehaviour
	{
		public UILabel label;
		public object GridData;
		public delegate void OnSelectClick(int id);
		public OnSelectClick onSelectClick;
		
		StorySelectInfo Data
		{
			get
			{
				return GridData as StorySelectInfo;
			}
		}
		public bool BindData(object data)
		{
			GridData = data;
			label.text =  Data.content;
			return true;
		}

		public void OnClick()
		{
			if(onSelectClick != null)
			{
				onSelectClick(Data.next_step_id);
			}
		}
	}
}
