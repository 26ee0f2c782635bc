/*
 * A square variant of the prop cell that adds quality-tinted highlight sprites, an empty-slot
 * background and a rarity badge for fragment records. BindData always leaves the cell active and
 * returns true. Valid data shows the frame and runs Refresh; missing or invalid data shows nullBg
 * instead. Refresh colours both highlights by record quality and fills the icon, count, name and
 * new-item dot, then picks the rarity sprite. Click and press attach to the cell's own object,
 * while ClickParam writes to the frame's listener.
 */
namespace DorneLix.UI
{
	using UnityEngine;
	using MWindow;
	
	public class GridPropSquare : GridTypeBase
	{
		public UISprite script_frame = null;
		public GameObject nullBg;
		public UISprite heroBgLight;
		public UISprite heroBgKuangLight;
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
		public UISprite sp_rarity = null;

		public UIEventListener.VoidDelegate IconClick
		{
			set
			{
                UIEventListener.Get(this.gameObject).onClick = value;
			}
		}
	
		public UIEventListener.BoolDelegate IconPress
		{
			set
			{
                UIEventListener.Get(this.gameObject).onPress = value;
			}
		}
	
		/// <summary>
		/// The parameter goes to the frame object's listener, which is a different object from the
		/// one IconClick and IconPress use.
		/// </summary>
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
		/// The count is parsed back from the label text. With DisplayPlus off, any "+" in the text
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
	
			set
			{
				// With DisplayPlus on, a value below the owned count for this record gets a "+": 2
				// with 5 owned shows "2+". An equal or higher value shows the bare number.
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
		/// Also shifts the rarity badge. The frame, icon and count label must be assigned; the
		/// other widgets are skipped when null.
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
			if (sp_rarity != null){
		        sp_rarity.depth += value;
			}
		}}
		
		public override bool Valid
		{
			get { return GridData != null && PropItemData != null && PropItemData.Valid;}
		}
	
		public override bool BindData(object grid_data)
		{
			this.GridData = grid_data;
			// The object is switched off and then back on around the validity check. The end
			// result is an active cell whatever the data.
			this.gameObject.SetActive(false);
			var valid = PropItemData != null && PropItemData.Valid;
			this.gameObject.SetActive(true);
			this.script_frame.gameObject.SetActive(valid);
			this.nullBg.gameObject.SetActive(!valid);
			if (valid)
			{
				this.Refresh();
			}
			// The result is true even for empty slots, so callers must use Valid to tell an empty
			// slot from a filled one.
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
			// BindData has just set activeSelf to true, so this block runs on every refresh
			// started from there.
			if(this.gameObject.activeSelf)
			{
				this.script_frame.spriteName = ItemManager.Instance.PropBgSpriteName(this.PropItemData.Record);
				// Record quality indexes both colour tables directly, so it must be within their
				// bounds.
				this.heroBgLight.color = ColorConst.new_light_color[this.PropItemData.Record.quality];
				this.heroBgKuangLight.color = ColorConst.new_kuang_color[this.PropItemData.Record.quality];
				this.script_icon.SetIcon(this.PropItemData.Record.icon, false, LoadIconSync);
				
				this.Overlap = this.PropItemData.Info != null ? this.PropItemData.Info.overlap : 1;
	
				if (script_frag != null)
				{
					script_frag.gameObject.SetActive(this.PropItemData.Record.type == 4);
				}
	
				if (script_name != null)
				{
					script_name.text = this.PropItemData.Name;
				}
				
				if (this.DisplayOne == false && this.script_overlap != null)
				{
					if (this.PropItemData.Info != null && this.Overlap > 1)
						this.script_overlap.gameObject.SetActive(true);
					else
						this.script_overlap.gameObject.SetActive(false);
				}
				
				if (script_new_flag != null)
				{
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
			// The rarity badge is handled outside the activeSelf check. Only type 4 records get
			// it, and only when GetPropRarity returns something other than -1 that is below the
			// sprite table's length. For example, rarity 1 picks rarity_spritename[1].
			if (sp_rarity != null)
			{
				if (PropItemData.Record.type == 4)
				{
					int rarity = PropItemData.GetPropRarity();
					if (rarity != -1 && rarity < Atlas.Sprite.rarity_spritename.Length)
					{
						sp_rarity.gameObject.SetActive(true);
						sp_rarity.spriteName = Atlas.Sprite.rarity_spritename[rarity];
						// MakePixelPerfect can change the transform's scale. The x scale saved
						// before the call is restored afterwards on all three axes.
						var temp_scale = sp_rarity.transform.localScale.x;
						sp_rarity.MakePixelPerfect();
						sp_rarity.transform.localScale = Vector3.one * temp_scale;
					}
					else
					{
						sp_rarity.gameObject.SetActive(false);
					}
				}
				else
				{
					sp_rarity.gameObject.SetActive(false);
				}
			}
		}
		
	}
}
