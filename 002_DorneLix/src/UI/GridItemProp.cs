/*
 * Renders one inventory prop cell. BindData stores the adapter and hides the cell, and it calls
 * Refresh only for a valid adapter. Refresh shows the cell unless its info is flagged removed,
 * then fills in the frame, icon, count, fragment mark, name and new-item dot. The count is kept
 * only as label text, so Overlap reads it back by parsing the label. The click, press and
 * parameter setters all attach to the frame's listener, and DeltaDepth shifts the draw depth of
 * every widget by the same amount.
 */
namespace DorneLix.UI
{
	using UnityEngine;
	using MWindow;
	
	public class GridItemProp : GridTypeBase
	{
		public UISprite script_frame = null;
		public TexturePoint script_icon = null;					// 图标
		public Transform script_overlap = null;					// 上标
		public UILabel script_overlap_label = null;
		public UISprite script_overlap_bg = null;
		public UISprite script_frag = null;						// 碎片
		public UILabel script_name = null;
		public UISprite script_new_flag = null;
		public UILabel lb_new_flag_ = null;						/// 是否为新添加的道具
		public bool LoadIconSync = true;//道具图标的加载方式:true表示通过TexturePoint内部调用资源管理器来加载.否则从Atlas加载
		public GameObject obj_sp_add = null;

		/// <summary>
		/// IconClick, IconPress and ClickParam all write to the one listener fetched from the frame
		/// object. Each assignment replaces only its own handler or value.
		/// </summary>
		public UIEventListener.VoidDelegate IconClick
		{
			set
			{
				UIEventListener listener = UIEventListener.Get(script_frame.gameObject);
				listener.onClick = value;
			}
		}

		public UIEventListener.BoolDelegate IconPress
		{
			set
			{
				UIEventListener listener = UIEventListener.Get(script_frame.gameObject);
				listener.onPress = value;
			}
		}

		public int ClickParam
		{
			set
			{
				UIEventListener listener = UIEventListener.Get(script_frame.gameObject);
				listener.parameter = value;
			}
		}

		public PropItemAdapter PropItemData
		{
			get { return GridData as PropItemAdapter; }
		}

		/// <summary>
		/// The count is parsed back from the label. With DisplayPlus off, a "+" left in the text
		/// makes int.Parse throw.
		/// </summary>
		public int Overlap
		{
			get
			{
				if (DisplayPlus)
				{
					string text = script_overlap_label.text;
					return int.Parse(text.Replace("+", string.Empty));
				}
				else
				{
					return int.Parse(script_overlap_label.text);
				}
			}

			// With DisplayPlus a "+" is appended only when value is below the count held for
			// this record id. For example, 3 with 10 held shows "3+".
			set
			{
				if(DisplayPlus)
				{
					if (value < ItemManager.Instance.GetPropItemCountByID(this.PropItemData.Record.id))
					{
						script_overlap_label.text = value.ToString() + "+";
					}
					else
					{
						script_overlap_label.text = value.ToString();
					}
				}
				else
				{
					script_overlap_label.text = value.ToString();
				}
			}
		}

		private bool display_plus_ = false;
		public bool DisplayPlus
		{
			get
			{
				return display_plus_;
			}

			set
			{
				display_plus_ = value;
			}
		}

		public bool DisplayOverlap
		{
			set
			{
				script_overlap.gameObject.SetActive(value);
			}
		}

		public bool DisplayOne
		{
			get;
			set;
		}	

		public bool DisplayNewFlag
		{
			get;
			set;                                        // 是否新添加道具显示标记
		}	

		public bool DisplayAddSprite
		{
			set
			{
				if (obj_sp_add != null)
				{
					obj_sp_add.SetActive(value);
				}
			}
		}

		/// <summary>
		/// Adds the value to each widget's current depth, so setting 2 twice shifts everything by
		/// 4. The frame, icon and count label must be assigned; the other widgets are skipped when
		/// null.
		/// </summary>
		public int DeltaDepth { set
		{
			script_frame.depth += value;
			script_icon.DeltaDepth = value;
			script_overlap_label.depth += value;
			if (script_overlap_bg != null)
			{
				script_overlap_bg.depth += value;
			}
			if (script_frag != null) {
				script_frag.depth += value;
			}
			if(script_name!=null){
				script_name.depth+=value;
			}
			if(script_new_flag!=null){
				script_new_flag.depth+=value;
			}
			if (lb_new_flag_ != null){
				lb_new_flag_.depth+=value;
			}
		}}
		
		public override bool Valid
		{
			get { return GridData != null && PropItemData != null && PropItemData.Valid;}
		}

		/// <summary>
		/// For an invalid adapter this returns false and leaves the cell hidden. GridData is still
		/// replaced, so Valid reports false afterwards.
		/// </summary>
		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			gameObject.SetActive(false);		
			if (PropItemData == null || !PropItemData.Valid)
				return false;
			Refresh();
			return true;
		}
		
		
		public void SetOverLapScale(float scale=1.0f)
		{
			script_overlap_label.transform.localScale = new Vector3(scale, scale, scale);
		}
		public void SetColor(bool setgray)
		{
			if (setgray) {
					 script_frame.color = UICommon.GrayPicColor;
					 script_icon.color = UICommon.GrayPicColor;
			} else {
					script_frame.color = UICommon.ColorPicColor;
					script_icon.color = UICommon.ColorPicColor;
			}
		}
		
		
		private void Refresh()
		{
			// An adapter with no Info counts as shown. Only Info with remove_flag set keeps the
			// cell hidden, and then the rest of Refresh is skipped.
			this.gameObject.SetActive(this.PropItemData.Info == null || this.PropItemData.Info.remove_flag == false);
			if(this.gameObject.activeSelf)
			{
				this.script_frame.spriteName = ItemManager.Instance.PropBgSpriteName(this.PropItemData.Record);
				
				this.script_icon.SetIcon(this.PropItemData.Record.icon, true, LoadIconSync);
				
				// Without Info the count is 1. This assignment also decides the "+" suffix, and
				// the Overlap > 1 check below reads the value back from the label.
				this.Overlap = this.PropItemData.Info != null ? this.PropItemData.Info.overlap : 1;

				if (script_frag != null)
				{
					// The fragment mark is tied to record type 4 and is hidden for every other
					// type.
					script_frag.gameObject.SetActive(this.PropItemData.Record.type == 4);
				}

				if (script_name != null)
				{
					script_name.text = this.PropItemData.Name;
				}
				
				// With DisplayOne true the badge keeps its previous state. Otherwise the badge
				// shows only for a stack above 1, such as overlap 3, and hides for overlap 1 or
				// when there is no Info.
				if (this.DisplayOne == false && this.script_overlap != null)
				{
					if (this.PropItemData.Info != null && this.Overlap > 1)
						this.script_overlap.gameObject.SetActive(true);
					else
						this.script_overlap.gameObject.SetActive(false);
				}
				
				if (script_new_flag != null)
				{
					// Only records of type 3 or use_gen_type 5 can show the dot, and NewAddFlag
					// decides whether it shows. Every other record hides it.
					if (PropItemData.Record.type == 3 || PropItemData.Record.use_gen_type == 5)
					{
						//显示新刷出奖励，需要特殊灰化的红点标志。
						script_new_flag.gameObject.SetActive(PropItemData.NewAddFlag);
					}
					else
					{
						script_new_flag.gameObject.SetActive(false);
					}
				}
			}
		}
		
	}
}
