/*
 * Fills one push-notice row: the label comes from the record's name through StringTable, and the
 * toggle from the bit at the record's id in the user's push flags. The row is then shown.
 */
using UnityEngine;
using DorneLix.UI;
using DorneLix.Table;
using DorneLix.Util;
using table;


namespace DorneLix.UI
{
	public class SystemSettingItem:SlotTypeBase
	{
		public UIToggle tg_push;
		public UILabel lb_name;

		public override bool BindData(object data)
		{
			XgNoticeRecvRecord record = data as XgNoticeRecvRecord;
			lb_name.text = StringTable.getValue (record.name);
			BitFlagSetProxy bitFlag = new BitFlagSetProxy();
			bitFlag.Init(UserManager.Instance.DynamicInfo.xg_push_flags);
			tg_push.value = bitFlag.GetFlagByIndex((uint)record.id);
			this.gameObject.SetActive(true);
			return true;
		}
	}
}
