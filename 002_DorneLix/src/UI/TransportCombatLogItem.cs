/*
 * A log row whose BindData only makes it visible; the owning panel fills its time and text labels
 * directly.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class TransportCombatLogItem : DorneLix.UI.SlotTypeBase
	{
		//战报信息
		
		public UILabel lb_time;
		public UILabel lb_innertext;
		#region 绑定数据
		public override bool BindData(object data)
		{
			gameObject.SetActive(true);
			return true;
		}
        #endregion
    }
}
