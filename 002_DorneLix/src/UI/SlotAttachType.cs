/*
 * One row in the equipment attach type list, bound from a subtype id. It shows the subtype's icon
 * and name, the first cost item against the player's count, and gold against the cost, each
 * coloured by shortfall. It switches between a select button and a go-to-get button, and both run
 * AttachClick, which rechecks the costs through UserManager before opening
 * EquipAttachConfirmPanel. The icon opens the effect panel, and the underlined item name opens
 * item details.
 */
using UnityEngine;
using DorneLix;
using proto;
using table;
using DorneLix.Table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
	public class SlotAttachType : SlotTypeBase
	{

		public UISprite sp_icon;
		public UILabel lb_type_name;
		public UILabel lb_prop_name;
		public UILabel lb_prop_consume;
		public UILabel lb_gold_consume;
		public UILabel lb_btn;
		public GameObject obj_select;
		public GameObject obj_go_to_get;

		/// <summary>
		/// Kept from BindData for the click handlers, which look the record up again.
		/// </summary>
		int subId;
		bool lackMaterial;
		bool lackGold;

		public override bool BindData(object data)
		{
			// data must be a boxed int; a missing record returns false without touching the view.
			subId = (int)data;
			var record = TableManager.Instance.equip_attach_subtypes_.GetRecord(subId);
			if(record==null)
			{
				return false;
			}

			sp_icon.spriteName = Atlas.Sprite.attach_type[record.icon];
			lb_type_name.effectColor = ColorConst.font_outline_color[record.icon];
			lb_type_name.text = StringTable.getValue(record.name);
			if(record.cost_items.Count>0){
				var prop_record = TableManager.Instance.prop_item_.GetRecord(record.cost_items[0].id);
				if(prop_record!=null)
				{
					lb_prop_name.text = "[u]"+StringTable.getValue(prop_record.name);
					UIEventListener listener = UIEventListener.Get(lb_prop_name.gameObject);
					listener.onClick = DetailClick;
					// The item id travels on the listener's parameter and is read back in
					// DetailClick.
					listener.parameter = prop_record.id;
					int prop_count = ItemManager.Instance.GetPropItemCountByID(prop_record.id);
					lackMaterial = prop_count < record.cost_items[0].cnt;
					// NGUI colour tags: the owned count gets one colour when short and another
					// otherwise. Owning 3 of 5 shows the shortfall colour on 3, followed by /5.
					lb_prop_consume.text = string.Format("{0}{1}[-][803615]/{2}[-]", lackMaterial?"[EC2D21]":"[803615]", prop_count, record.cost_items[0].cnt);
				}
			}

			lackGold = UserManager.Instance.DynamicInfo.gold < record.cost_gold;
			// Owned gold is formatted with FormatClipValueString, while the cost is printed as is.
			lb_gold_consume.text = string.Format("{0}{1}[-][803615]/{2}[-]", lackGold?"[EC2D21]":"[803615]", UICommon.FormatClipValueString(UserManager.Instance.DynamicInfo.gold), record.cost_gold);

			UIEventListener.Get(obj_select).onClick = AttachClick;
			UIEventListener.Get(obj_go_to_get).onClick = AttachClick;

			UIEventListener.Get(sp_icon.gameObject).onClick = AttachInfoClick;

			lb_btn.text = (lackGold || lackMaterial)?DorneLix.Locale.Text.equip_attach_lack:DorneLix.Locale.Text.equip_attach_btn;

			// When either cost is short, the go-to-get button replaces the select button; both
			// still lead to AttachClick.
			obj_go_to_get.gameObject.SetActive(lackGold || lackMaterial);
			obj_select.gameObject.SetActive(!(lackGold || lackMaterial));

			gameObject.SetActive(true);

			return true;
		}

		void DetailClick(GameObject go)
		{
			int id = (int)UIEventListener.Get(go).parameter;

			StartCoroutine (UIManager.Instance.AsyncGetPanel<ItemDetailPanel>(p=>{
				((ItemDetailPanel)p).Open((uint)id, ItemDetailPanelType.Drop);
			}));
		}

		void AttachInfoClick(GameObject go)
		{
			StartCoroutine (UIManager.Instance.AsyncGetPanel<EquipAttachEffectPanel>(p=>{
				var panel = p as EquipAttachEffectPanel;
				if(panel){
					panel.Open(subId);
				}
			}));
		}

		void AttachClick(GameObject go)
		{
			var record = TableManager.Instance.equip_attach_subtypes_.GetRecord(subId);
			if(record == null){
				return;
			}

			// Only the first cost item is checked, and any failed check stops before the confirm
			// panel opens.
			if(record.cost_items.Count>0 && !UserManager.Instance.PropItemEnough(record.cost_items[0].id, record.cost_items[0].cnt, true)){
				return;
			}

			if(!UserManager.Instance.IsGoldEnough(record.cost_gold, true)){
				return;
			}

			StartCoroutine (UIManager.Instance.AsyncGetPanel<EquipAttachConfirmPanel>(p=>{
				var panel = p as EquipAttachConfirmPanel;
				if(panel){
					panel.Open(subId);
				}
			}));
		}
	}
}
