/*
 * Lists the effects of one equip-attach subtype in a scroll view. Open shows the panel, sets the
 * name and description, and fills one row per attach record.
 */
using UnityEngine;
using DorneLix.Locale;
using proto;
using DorneLix.Network;

namespace DorneLix.UI
{
	public class EquipAttachEffectPanel : Panel
	{
		public UILabel lb_name;
		public UILabel lb_des;
		public ContainerScrollView containerScrollView;
		public GameObject attach_template;
		public Transform tf_flag;

		protected override void OnEventSetup ()
		{
			containerScrollView.Init (attach_template);
			containerScrollView.SetCanScrollFlag (tf_flag);
		}

		public void Open (int subId)
		{
			Show = true;
			table.EquipAttachSubtypesRecord subRecord = DorneLix.TableManager.Instance.equip_attach_subtypes_.GetRecord (subId);
			// An unknown subId still leaves the panel shown, with its previous contents.
			if (subRecord == null) {
				return;
			}
			string subName = DorneLix.Table.StringTable.getValue( subRecord.name );
			lb_name.text = subName;
			lb_des.text = string.Format (Text.attach_effect_des, subName);
			containerScrollView.HideAll ();
			for (int i = 0; i < subRecord.magic_ids.Count; ++i) {
				table.EquipAttachRecord magicRecord = TableManager.Instance.equip_attach_.GetRecord (subRecord.magic_ids [i].id);
				if (magicRecord == null) {
					continue;
				}
				// Rows are keyed by attach id and reused when they already exist. Ids without a
				// record are skipped, and Reposition lays out the rows afterwards.
				SlotAttachEffect row = containerScrollView.GetElement<SlotAttachEffect> (magicRecord.id.ToString ());
				if (row == null) {
					row = containerScrollView.NewElement<SlotAttachEffect> (magicRecord.id.ToString ());
				}
				row.BindData (magicRecord);
			}
			containerScrollView.Reposition ();
		}
	}
}
