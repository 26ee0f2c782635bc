/*
 * Shows one hero in the experience-prop hero list. BindData stores the hero, hides the slot and
 * looks up its table record by RawInfo.id; it calls Refresh only when both exist. Refresh shows
 * the slot and fills in the name, lineup status, level, exp bar and the hero square.
 * SetupPrefabGameObject must create script_grid_hero before Refresh runs, because Refresh calls
 * ShowHeroData on it.
 */
using UnityEngine;
using table;
using DorneLix.TableMetaInfo;
using DorneLix.UI;

namespace DorneLix {
	namespace UI {
		public class SlotUseExperiencePropItem : SlotTypeBase
		{
			public UILabel _hero_name;
			public UILabel _hero_level;
			public UILabel _hero_desc;
			public UILabel _hero_status;

			public GridHeroSquare script_grid_hero;
			public Transform script_grid_hero_holder;
			public UISlider _hero_exp_slider;
			public UILabel _hero_exp;

			// 缓存数据
			private UserHero _item_info;
			private HeroRecord _item_record;
			/// <summary>
			/// Holds the level captured by the last Refresh, so a caller can compare it with
			/// Hero.Level to detect a level-up before refreshing again.
			/// </summary>
			private uint show_level_;
			public uint showLevel
			{
				get{ return show_level_;}
			}

			public UserHero Hero
			{
				get
				{
					return this.GridData as UserHero;
				}
			}

			public uint HeroID
			{
				get
				{
					// Returns the hero's grid_index, not the RawInfo.id that is used for the table
					// record.
					return Hero.RawInfo.grid_index;
				}
			}

			public HeroRecord Record
			{
				get
				{
					return this._item_record;
				}
			}

			public UIEventListener.VoidDelegate SlotSelectClick
			{
				set
				{
					UIEventListener.Get(this.gameObject).onClick = value;
				}
			}

			public UIEventListener.BoolDelegate SlotLongPress
			{
				set
				{
					UIEventListener.Get(this.gameObject).onPress = value;
				}
			}

			public override UIWidget ElementBG 			
			{
				get 
				{
					return GetComponent<UISprite>();
				} 
			}

			public void SetupPrefabGameObject(GameObject template_grid_hero) 
			{
				if (script_grid_hero == null)
				{
					// Created once per slot and kept when the slot is reused. The added
					// UIDragScrollView lets drags that start on the square still scroll the list.
					script_grid_hero = UICommon.InstantiatePrefabToHolder(template_grid_hero, script_grid_hero_holder, 0.65f).GetComponent<GridHeroSquare>();
					if (script_grid_hero.GetComponent<UIDragScrollView>() == null)
					{
						script_grid_hero.gameObject.AddComponent<UIDragScrollView>();
					}
				}
			}

			public override bool Valid
			{
				get
				{
					return GridData != null && 
						_item_record != null;
				}
			}

			public override bool BindData(object grid_data) 
			{
				// 绑定新数据
				GridData = grid_data;
				// The slot stays hidden after any failed lookup; only Refresh shows it again.
				gameObject.SetActive(false);

				if (Hero == null)			// 没有物品被记录
				{
					Debug.LogError(string.Format("hero null, data = {0}", grid_data));
					return false;
				}

				_item_record = TableManager.Instance.hero_.GetRecord(Hero.RawInfo.id);
				if (_item_record == null)
				{
					Debug.LogError("hero record null, id=" + Hero.RawInfo.id);
					return false;
				}

				if (Valid)
					Refresh();

				return true;
			}

			public void Refresh()
			{
				if (Valid) 
				{
					this.gameObject.SetActive(true);

					show_level_ = (uint)Hero.RawInfo.level;

					_hero_name.text = Hero.Name;

					bool is_on_lineup = LineUpManager.Instance.isHeroOnLineUp(proto.LineUpType.LINEUPTYPE_ONSTAGE,HeroID);
					_hero_status.text = is_on_lineup == true? DorneLix.Locale.Text.lineup_hero_on:string.Empty;
					_hero_level.text = string.Format(DorneLix.Locale.Text.s_LevelString, Hero.RawInfo.level);

					var record_level = TableManager.Instance.hero_level_.GetRecord(HeroLevelMeta.get_map_key(this._item_record.levelup_conf_id, Hero.RawInfo.level));
					// The bar and text keep their old values when no level record exists or
					// max_exp is zero. For example, exp 30 with max_exp 120 gives 0.25 and
					// "30/120".
					if (record_level != null && record_level.max_exp > 0) 
					{
						_hero_exp_slider.value = Hero.RawInfo.exp / (float) record_level.max_exp;
						_hero_exp.text = string.Format("{0}/{1}", Hero.RawInfo.exp, record_level.max_exp);
					}

					script_grid_hero.ShowHeroData(Hero);
				}
			}
		}	
	}
}
