/*
 * Shows one equipment attach record: the first two characters of its name on a quality-coloured
 * mark, and up to lb_active_num.Length active-skill lines. Each line looks up its skill at level 1
 * in the passive table for type 1 or the static passive table for type 2. Other types, missing
 * records, or indexes past the record's skill list hide the line.
 */
using UnityEngine;
using proto;
using System;
using table;
using DorneLix.TableMetaInfo;
using DorneLix;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class SlotAttachEffect : SlotTypeBase
	{

		public UILabel lb_magic_name;
		public UISprite sp_magic_bg;
		public UIGrid grid;
		public UILabel[] lb_active_attr;
		public UILabel[] lb_active_num;

		public override bool BindData(object data)
		{
			var attach_record = data as EquipAttachRecord;
			
			lb_magic_name.text = StringTable.getValue(attach_record.name).Substring(0,2);
			// quality indexes both the mark sprite list and the outline colour array.
			sp_magic_bg.spriteName = Atlas.Sprite.magic_mark[attach_record.quality];
			
			lb_magic_name.effectColor = ColorConst.font_outline_color[attach_record.quality];
			
			for(int i=0; i<lb_active_num.Length; ++i)
			{
				if(i<attach_record.active_skills.Count)
				{
					var skill_info = attach_record.active_skills[i];
					lb_active_num[i].gameObject.SetActive(true);
					if(skill_info.type == 1)
					{
						var skill_record = TableManager.Instance.battle_passive_skill_.GetRecord(BattlePassiveSkillMeta.get_map_key(skill_info.id, 1));
						if(skill_record!=null){
							lb_active_num[i].text = string.Format(DorneLix.Locale.Text.attach_skill_active, skill_info.num, StringTable.getValue(skill_record.desc));
							lb_active_attr[i].text = string.Format(StringTable.getValue(skill_record.desc));
							// continue skips the hide at the end of the loop; every other path
							// falls through to it.
							continue;
						}
					}
					else if(skill_info.type == 2)
					{
						var skill_record = TableManager.Instance.battle_static_passive_skill_.GetRecord(BattleStaticPassiveSkillMeta.get_map_key(skill_info.id, 1));
						if(skill_record!=null){
							lb_active_num[i].text = string.Format(DorneLix.Locale.Text.attach_skill_active, skill_info.num, StringTable.getValue(skill_record.desc));
							lb_active_attr[i].text = string.Format(StringTable.getValue(skill_record.desc));
							continue;
						}
					}
				}
				lb_active_num[i].gameObject.SetActive(false);
			}
			
			grid.Reposition();
			
			gameObject.SetActive(true);
			
			return true;
		}

	}
}
