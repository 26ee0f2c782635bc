/*
 * Works out the figures a skill panel shows for one hero's skill, using the battle_skill_calc row
 * and a growth record. Each constructor sets its inputs and looks up the calc row. Init fills the
 * multipliers only when IsValid holds; otherwise the values stay 0.
 */
using UnityEngine;
using static DorneLix.Serializer;
using DorneLix.Locale;
using DorneLix.TableMetaInfo;
using proto;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class SkillCalc{
		private int skill_id;
		private table.BattleSkillRecord skill_record_;
		private table.BattleSkillGrowthRecord skill_growth_record_;
		private table.BattleSkillCalcRecord skill_calc_record;
		private UserHero hero_;
		private float a;
		private float c;
		private float d;
		private float totalA;
		private float totalB;
		
		public SkillCalc(int skill_id, table.BattleSkillGrowthRecord skill_growth_record, UserHero hero)
		{
			this.skill_id = skill_id;
			this.skill_growth_record_ = skill_growth_record;
			this.hero_ = hero;
			this.skill_calc_record = TableManager.Instance.battle_skill_calc_.GetRecord(skill_id);
			this.Init();
		}
		
		public SkillCalc(table.BattleSkillRecord skill_record, table.BattleSkillGrowthRecord skill_growth_record, UserHero hero)
		{
			this.skill_record_ = skill_record;
			this.skill_growth_record_ = skill_growth_record;
			this.hero_ = hero;
			if(skill_record_ != null){
				this.skill_calc_record = TableManager.Instance.battle_skill_calc_.GetRecord(skill_record_.id);
				this.Init();
			}else{
				Debug.Log(this.GetType().Name + "battle_skill_record None");
			}
		}
		
		private void Init()
		{
			if(IsValid)
			{
				this.a = skill_calc_record.skill_multi;
				this.c = skill_calc_record.element_multi;
				// Stored as the factor times 100, so 0.25 becomes 25.
				this.d = skill_growth_record_.element_damage_factor * 100f;
				
				// The skill multiplier times the hero's LineUpBattleAttr value for HBAT_ATK,
				// floored: 1.5 with 1001 gives floor(1501.5) = 1501. totalB is always 0.
				this.totalA = Mathf.Floor(this.a * hero_.LineUpBattleAttr(HeroBattleAttrType.HBAT_ATK, 0));
				this.totalB = 0f;
			}
		}

		public bool IsValid{
			get{
				// Needs a skill source (a non-negative id or a record), a calc row and a hero.
				return (skill_id >= 0 || skill_record_ != null) && skill_calc_record != null && hero_ != null;
			}
		}
		
		public float A{
			get{
				return a;
			}
		}
		
		public float C{
			get{
				return c;
			}
		}

        public float D
        {
            get
            {
                return d;
            }
        }
		
		public float CalcA{
			get{
				return totalA;
			}
		}
		
		public float CalcB{
			get{
				return totalB;
			}
		}
		
		/// <summary>
		/// Multiplier shown as percent text, so 1.5 shows as 150%.
		/// </summary>
		public string PercentOfA{
			get{
				return (A * 100f).ToString() + "%";
			}
		}
		
		public string PercentOfC{
			get{
				return (C * 100f).ToString() + "%";
			}
		}
		
		public string CalcBasicDesc{
			get{
				return string.Format(Locale.Text.s_HeroSkillValueBattleAttr, PercentOfA);
			}
		}
		
		public string CalcElementDesc{
			get{
				return string.Format(Locale.Text.s_HeroSkillValueBattleAttr, PercentOfC);
			}
		}

        public int ElementSwitch
        {
            get
            {
                return skill_growth_record_.element_damage_switch;
            }
        }
		
		public table.BattleSkillCalcRecord CalcRecord{
			get{
				return skill_calc_record;
			}
		}
    }	
	
}
