/*
 * Shows the details of one prop item and, for items in the bag, lets the player sell or use it.
 * Open looks the item up in one of two ways. For Equip it looks up a bag grid index and keeps both
 * the record and the live info. For Drop it looks up a table id and keeps only the record. Open
 * then fills the labels, places the buttons and fills one of two scroll views: a preview of
 * generated rewards, or a list of sources. OnEventSetup must run before Open, because it creates
 * the grid square and initializes both scroll views that Open writes into.
 */
using UnityEngine;
using table;
using proto;
using System.Collections.Generic;
using DorneLix.Table;
using static DorneLix.Serializer;
using DorneLix;
using DorneLix.Locale;

namespace DorneLix.UI
{
	public class ItemDetailPanel : Panel
	{
		/// <summary>
		/// Static table data for the shown item, set by every Open that reaches the display code.
		/// </summary>
		PropItemRecord 	_record;
		/// <summary>
		/// Live bag state, set only for Equip opens; it stays null for Drop, so both button
		/// handlers return at once.
		/// </summary>
		PropItemInfo	_info;

		/// <summary>
		/// Decides in Open whether the sell and use buttons may appear at all.
		/// </summary>
		ItemDetailPanelType _open_type;

		/// <summary>
		/// Created in OnEventSetup from the loaded prefab under script_grid_item_prop_holder,
		/// rather than assigned in the inspector.
		/// </summary>
		GridPropSquare script_grid_item_prop;
		public Transform 	script_grid_item_prop_holder;

		public UILabel  script_item_name;
		public UILabel  script_item_use_level;
		public UILabel  script_item_desc;
		public UILabel	script_item_tip;

		public GameObject script_source_none_detail;
		public GameObject out_put_item;
		public GameObject preview_item;
		public ContainerScrollView script_container_scroll_view;
		public ContainerScrollView scroll_view_preview;

		public UILabel  script_sale_price;
		public UILabel  script_sale_forbid;
		public UILabel  script_sale_desc;
		public UISprite script_gold_icon;

		public UIButton	script_sale_btn;
		public UIButton	script_use_btn;
		public UILabel  script_use_label;

		public ItemDetailPanel ()
		{
		}

		protected override void OnLoadRes()
		{
			// This path must match the key passed to GetLoadRes in OnEventSetup.
			AddLoadRes ("Prefabs_UI/Common/new_grid_prop_square", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			script_grid_item_prop = UICommon.InstantiatePrefabGameObjectComponent<GridPropSquare> (GetLoadRes("Prefabs_UI/Common/new_grid_prop_square") as GameObject, script_grid_item_prop_holder);
			script_container_scroll_view.Init (out_put_item.gameObject);
			scroll_view_preview.Init (preview_item);

			UIEventListener.Get(script_sale_btn.gameObject).onClick += this.OnSaleButtonClick;
			UIEventListener.Get(script_use_btn.gameObject).onClick += this.OnUseButtonClick;
		}


		/// <summary>
		/// The meaning of grid_or_item_id depends on type: it is a bag grid index for Equip and a
		/// prop_item table id for Drop. Any other type, or a failed lookup, returns without showing
		/// the panel.
		/// </summary>
		public void Open(uint grid_or_item_id, ItemDetailPanelType type)
		{
			PropItemAdapter grid_adapter = null;
			this._open_type = type;
			if (type == ItemDetailPanelType.Equip)
			{
				PropItemAdapter i = ItemManager.Instance.GetPropItem (grid_or_item_id);
				if (i == null)
				{
					return;
				}

				_record 		= i.Record;
				_info			= i.Info;
				grid_adapter	= i;
			}
			else if (type == ItemDetailPanelType.Drop)
			{
				_record 		= TableManager.Instance.prop_item_.GetRecord((int)grid_or_item_id);
				if (_record == null)
				{
					return;
				}

				_info			= null;
				grid_adapter	= new PropItemAdapter (_record);
			}
			else
			{
				return;
			}


			// Items of type 4 whose generation type is 2 are not displayed here; a hyperlink built
			// from the first generation entry's id is published instead, and the panel is not
			// shown. The code reads use_gen_param[0], so the list needs at least one entry on this
			// path.
			if (_record.type == 4 && _record.use_gen_param != null && _record.use_gen_param [0] != null && _record.use_gen_type == 2)
			{
				string c = "2:2,"+_record.use_gen_param[0].id+",-1,-1";
				HyperlinkSystem.Instance.Publish (c);
				return;
			}

			script_grid_item_prop.BindData (grid_adapter);

			script_item_name.text = StringTable.getValue (_record.name);
			UICommon.NewSetLabelColorHasEffect (_record.quality, script_item_name);

			script_item_use_level.text = string.Format (Text.s_LevelCanUseString, _record.use_level);
			// The level requirement is hidden when use_level is 0 or 1.
			script_item_use_level.gameObject.SetActive (_record.use_level > 1);
			script_item_desc.text = StringTable.getValue (_record.desc);
			
			// Sellable items show the price, the gold icon and the sale text; other items show
			// only the "forbid" label.
			if (_record.can_sold != 0)
			{
				script_sale_forbid.gameObject.SetActive (false);
				script_sale_desc.gameObject.SetActive (true);
				script_sale_price.gameObject.SetActive (true);
				script_gold_icon.gameObject.SetActive (true);
				script_sale_price.text = _record.sale_price.ToString();
			}
			else
			{
				script_sale_forbid.gameObject.SetActive (true);
				script_sale_desc.gameObject.SetActive (false);
				script_sale_price.gameObject.SetActive (false);
				script_gold_icon.gameObject.SetActive (false);
			}

			// Both buttons start hidden, so Drop opens, and items that can be neither sold nor
			// used, end up showing no button; the Equip branch re-enables what applies.
			script_sale_btn.gameObject.SetActive (false);
			script_use_btn.gameObject.SetActive (false);
			script_use_label.text = StringTable.getValue(_record.use_type);

			if (_open_type == ItemDetailPanelType.Equip)
			{
				if (_record.can_sold != 0 && _record.can_use != 0)
				{
					// When both actions apply, sell sits at x = -129 and use at x = +129. Scale
					// and rotation are reset as well.
					script_sale_btn.gameObject.transform.localPosition = new Vector3 (-129, script_sale_btn.gameObject.transform.localPosition.y, 0);
					script_sale_btn.gameObject.transform.localScale = Vector3.one;
					script_sale_btn.gameObject.transform.localRotation = Quaternion.identity;

					// The y value is taken from the sale button so that both buttons sit on one
					// row.
					script_use_btn.gameObject.transform.localPosition = new Vector3 (129, script_sale_btn.gameObject.transform.localPosition.y, 0);
					script_use_btn.gameObject.transform.localScale = Vector3.one;
					script_use_btn.gameObject.transform.localRotation = Quaternion.identity;

					script_sale_btn.gameObject.SetActive (true);
					script_use_btn.gameObject.SetActive (true);
				}
				else
				{
					if (_record.can_sold != 0)
					{
						// A lone button is centred at x = 0.
						script_sale_btn.gameObject.transform.localPosition = new Vector3 (0, script_sale_btn.gameObject.transform.localPosition.y, 0);
						script_sale_btn.gameObject.transform.localScale = Vector3.one;
						script_sale_btn.gameObject.transform.localRotation = Quaternion.identity;
						script_sale_btn.gameObject.SetActive (true);
					}

					if (_record.can_use != 0)
					{
						script_use_btn.gameObject.transform.localPosition = new Vector3 (0, script_sale_btn.gameObject.transform.localPosition.y, 0);
						script_use_btn.gameObject.transform.localScale = Vector3.one;
						script_use_btn.gameObject.transform.localRotation = Quaternion.identity;
						script_use_btn.gameObject.SetActive (true);
					}
				}
			}

			Show = true;


			// open_preview == 1 shows the reward preview; any other value lists where the item
			// comes from, using source kind 4 and the record id.
			if(_record.open_preview == 1)
			{
				ShowPreviewItem();
				scroll_view_preview.gameObject.SetActive(true);
				script_container_scroll_view.gameObject.SetActive(false);
				script_item_tip.text = StringTable.getUiValue("D_UI_ITEM_DETAIL_PANEL_9");
			}
			else
			{
				scroll_view_preview.gameObject.SetActive(false);
				script_container_scroll_view.gameObject.SetActive(true);
				ShowOutput(4, _record.id);
				script_item_tip.text = StringTable.getUiValue("D_UI_ITEM_DETAIL_PANEL_1");
			}
		}

		private void ShowPreviewItem()
		{
			// Slots are pooled by a running index string ("0", "1", …): HideAll hides them, and
			// GetElement reuses one before NewElement creates another.
			scroll_view_preview.HideAll();

			int itemCnt = 0;

			for(int i=0; i<_record.use_gen_param.Count; i++)
			{
				// Each generation entry expands through GetAward; generation types other than 1, 2
				// and 4 add nothing.
				List<AwardData> list = GetAward(_record.use_gen_type, _record.use_gen_param[i].id, _record.use_gen_param[i].cnt);
				for(int j=0; j<list.Count; j++)
				{
					AwardData item = list[j];

					SlotPreviewItem slot = scroll_view_preview.GetElement<SlotPreviewItem>((itemCnt).ToString());
					if(slot == null)
					{
						slot = scroll_view_preview.NewElement<SlotPreviewItem>((itemCnt).ToString());
						slot.Init();
					} 
					
					SoltItemPreviewAdapter adapter = new SoltItemPreviewAdapter();
					adapter.id = item.id;
					adapter.cnt = item.num;
					adapter.type = item.type;
					adapter.name = UICommon.GetAwardName(item.type, item.id);
					adapter.ratity = UICommon.GetAwardRatity(item.type, item.id);
					
					// The rarity is appended to the slot name as four digits, e.g. 3 becomes
					// "0003".
					slot.name += string.Format("{0:D4}", adapter.ratity);
					slot.BindData(adapter);

					itemCnt++;
				}
			}

			script_source_none_detail.SetActive(itemCnt < 0);
			scroll_view_preview.Reposition();

		}



		#region scroll_rect

		private void ShowOutput(int type, int id)
		{
			script_container_scroll_view.HideAll();

			// The static itemId is set before the lookup, so it holds this id even when no output
			// record exists.
			HyperlinkSystem.itemId = id;
			ResourceOutputRecord record = TableManager.Instance.resource_output_.GetRecord (TableMetaInfo.ResourceOutputMeta.get_map_key (type, id));
				
			int itemCnt = 0;
			if (record != null)
			{
				// Explore, activity and normal sources are appended in that order and share one
				// running index. Each slot name gets the index as three digits, e.g. 7 becomes
				// "007".
				for (int i=0; i<record.explore_output.Count; i++)
				{
					SlotNeedNotEnoughItem  slot = script_container_scroll_view.GetElement<SlotNeedNotEnoughItem>((itemCnt).ToString());
					if(slot == null)
					{
						slot = script_container_scroll_view.NewElement<SlotNeedNotEnoughItem>((itemCnt).ToString());
					}
					
					slot.BindData(record.explore_output[i]);
					slot.name += string.Format("{0:D3}", itemCnt);
					itemCnt++;
				}		
				
				for (int i=0; i<record.activity_output.Count; i++)
				{
					SlotNeedNotEnoughItem  slot = script_container_scroll_view.GetElement<SlotNeedNotEnoughItem>((itemCnt).ToString());
					if(slot == null)
					{
						slot = script_container_scroll_view.NewElement<SlotNeedNotEnoughItem>((itemCnt).ToString());
					}
					
					slot.BindData(record.activity_output[i]);
					slot.name += string.Format("{0:D3}", itemCnt);
					itemCnt++;
				}

				for (int i=0; i<record.normal_des.Count; i++)
				{
					SlotNeedNotEnoughItem  slot = script_container_scroll_view.GetElement<SlotNeedNotEnoughItem>((itemCnt).ToString());
					if(slot == null)
					{
						slot = script_container_scroll_view.NewElement<SlotNeedNotEnoughItem>((itemCnt).ToString());
					}
					
					slot.BindData(record.normal_des[i]);
					slot.name += string.Format("{0:D3}", itemCnt);
					itemCnt++;
				}
			}

			// The "no source" object shows when there is no record or when all three lists are
			// empty.
			script_source_none_detail.gameObject.SetActive(itemCnt <= 0);
			script_container_scroll_view.Reposition ();
		}

		#endregion 

		protected override void OnInvisible ()
		{
			base.OnInvisible ();
		}

		private void OnSaleButtonClick(GameObject go)
		{
			if (_info == null)
			{
				return;
			}
			List<uint> grid_index = new List<uint>();
			List<uint> sold_num   = new List<uint>();

			grid_index.Add (_info.grid_index);
			// The whole stack is sold: the count is the overlap, and the 1 passed below matches
			// the single entry in each list.
			sold_num.Add ((uint)_info.overlap);

			ItemManager.Send_MSG_CS_PropItemOper (PropItemOperType.PIOT_SOLD, grid_index, 1, sold_num);
			Show = false;
		}

		private void OnUseButtonClick(GameObject go)
		{
			if (_info == null)
			{
				return;
			}
		
			// The item is fetched again by grid index so that use acts on what is in the bag now;
			// if the slot is empty, nothing happens.
			PropItemAdapter item_adapter = ItemManager.Instance.GetPropItem (_info.grid_index);
			if (item_adapter == null)
			{
				return;
			}

			UserBagPanel.PropItemUse (item_adapter);
			Show = false;
		}

		/// <summary>
		/// Generation type 4 resolves a random package to its random award record and copies each
		/// item_award with its own type, id and num; cnt is ignored there. Types 1 and 2 each yield
		/// one entry of award type 5 with the given id and cnt. Any other type yields an empty
		/// list.
		/// </summary>
		private List<AwardData> GetAward(int use_gen_type, int id, int cnt)
		{
			List<AwardData> list = new List<AwardData>();

			if(use_gen_type == 4)
			{
				RandomPackageAwardRecord record = TableManager.Instance.random_package_award_.GetRecord(id);
				if (record != null)
				{
					RandomAwardRecord order = TableManager.Instance.random_award_.GetRecord (record.random_award_id);
					if (order != null)
					{
						for (int i = 0; i < order.item_award.Count; i++)
						{		
							list.Add(new AwardData(order.item_award[i].type, order.item_award[i].id, order.item_award[i].num));
						}
					}	
				}
			}
			else if(use_gen_type == 2)
			{
				list.Add(new AwardData(5, id, cnt));
			}
			else if(use_gen_type == 1)
			{
				list.Add(new AwardData(5, id, cnt));
			}

			return list;
		}

		class AwardData
		{
			public int type;
			public int id;
			public int num;
			public AwardData(int type, int id, int num)
			{
				this.type 	= type;
				this.id 	= id;
				this.num 	= num;
			}
		}
		

	}

}
