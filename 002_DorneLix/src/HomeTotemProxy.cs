/*
 * Models a totem building and the heroes placed on it. RefreshLevelData walks from the building
 * proxy at pos_index to the base record, then the totem config for the current level, then that
 * config's limit record. Each hero position has its own limit id in the base record's
 * common_param. HeroPosActive checks one hero against that limit, and HasActive applies the check
 * to every placed hero. TotemOneHeroNeed turns the same limit into display text, while the effect
 * and requirement strings are built by HomeManager from the cached records.
 */
using System.Collections.Generic;
using proto;
using table;
using System.Text;

namespace DorneLix
{
	public class HomeTotemProxy
	{
		private proto.HomeTotemData homeTotemData = null;
		private HomeBuildingProxy buildBuildingAdapter = null;
		private HomeBuildingBaseRecord homeBuildingBaseRecord = null;
		private HomeConfigTotemRecord homeConfigTotemRecord = null;
		public HomeTotemLimitRecord homeTotemLimitRecord = null;
		
		public HomeTotemProxy (proto.HomeTotemData homeTotemData_)
		{
			RefreshData (homeTotemData_);
		}
		
		public void RefreshData(proto.HomeTotemData homeTotemData_)
		{
			homeTotemData = homeTotemData_;
			
			RefreshLevelData ();
		}
		
		public void RefreshLevelData()
		{
			if(homeTotemData != null)
			{
				buildBuildingAdapter = HomeManager.Instance.GetBuildingData (homeTotemData.pos_index);
				if(buildBuildingAdapter != null)
				{
					homeBuildingBaseRecord = TableManager.Instance.home_building_base_.GetRecord (buildBuildingAdapter.Id);
					if(homeBuildingBaseRecord != null)
					{
						// The key is built from config_id and the building's current level.
						homeConfigTotemRecord = TableManager.Instance.home_config_totem_.GetRecord (TableMetaInfo.HomeConfigResourceMeta.get_map_key(homeBuildingBaseRecord.config_id,buildBuildingAdapter.Level));

						if(homeConfigTotemRecord != null)
						{
							// This limit record is what TotemActiveNeed passes to HomeManager.
							homeTotemLimitRecord = TableManager.Instance.home_totem_limit_.GetRecord (homeConfigTotemRecord.limit_id);
						}
					}
				}
			}
		
		}
		
		public int PosIndex
		{
			get {
				if(homeTotemData == null)return -1;
				return homeTotemData.pos_index;
			}
		}

		//玩家所放的heroId列表
		public List<int> HeroIds
		{
			get {
				if(homeTotemData == null)return null;
				return homeTotemData.hero_ids;
			}
		}
		//兵权图标
		public string BuildIcon
		{
			get {
				if(homeBuildingBaseRecord == null)return "";
				return homeBuildingBaseRecord.icon;
			}
		}

		//兵权等级
		public int BuildLevel
		{
			get {
				return buildBuildingAdapter == null ? -1 : buildBuildingAdapter.Level;
			}
		}
		//兵权名字
		public string BuildName
		{
			get {
				if(homeBuildingBaseRecord == null) return "";
				return Table.StringTable.getValue(homeBuildingBaseRecord.name);
			}
		}

		public int BuildId
		{
			get {
				return buildBuildingAdapter == null ? -1 : buildBuildingAdapter.Id;
			}
        }

		public int BuildConfigId
		{
			get {
				if(homeBuildingBaseRecord == null) return -1;
				return homeBuildingBaseRecord.config_id;
			}
		}
		//兵权效果
		public string TotemEffect
		{
			get {
				if(homeBuildingBaseRecord == null)return "";
				return homeBuildingBaseRecord.icon_totem;
			}
		}
		//hero武将对应的heroId
		public int HeroId(int index)
		{
			// Returns -1 when there is no data or when index is past the end of hero_ids.
			if(homeTotemData != null)
			if(homeTotemData.hero_ids.Count > index)
			{
				return homeTotemData.hero_ids[index];
			}
			return -1;
		}
		//hero上阵对应的LimitId  -1则不限定
		public int LimitId(int index)
		{
			// Returns -3 when there is no base record or no entry for index, and HeroPosActive
			// treats that as no requirement at all. A -1 stored in the table means any active hero
			// will do.
			if(homeBuildingBaseRecord != null && homeBuildingBaseRecord.common_param.Count > index)
			{
				return homeBuildingBaseRecord.common_param[index];
			}
			return -3;
		}

		//兵权基础效果
		public string TotemHeroAdd()
		{
			return HomeManager .Instance.TotemHeroAdd(homeConfigTotemRecord);
		}
		//条件限制
		public string TotemActiveNeed()
		{
			return HomeManager .Instance.TotemActiveNeed (homeTotemLimitRecord);
		}


		//位置上的英雄是否满足条件
		public bool HeroPosActive(int hero_index, int hero_id)
		{
			int limit_id = LimitId (hero_index);
			// Positions with a limit below -1, such as -3, skip every check and count as
			// satisfied.
			if(limit_id >= -1)
			{
				UserHero hero = HeroManager .Instance .GetUserHeroByID(hero_id);
				// From -1 upward, the hero must be owned and active.
				if(hero == null || hero.IsActive == false)
					return false;
				if(limit_id > -1)
				{
					HomeTotemLimitRecord record = TableManager.Instance.home_totem_limit_.GetRecord (limit_id);
					// A missing limit record or an empty limit list passes.
					if(record != null && record.limit.Count > 0)
					{
						for( int i = 0; i < record.limit.Count; i++)
						{
							// Only level, star and talent are tested here. Occupation, sex and
							// element limits appear as text in TotemOneHeroNeed but do not affect
							// this result.
							switch((HomeTotemHeroLimitType)record.limit[i].type)
							{
							case HomeTotemHeroLimitType.HERO_OCCUPATION:
									break;
							case HomeTotemHeroLimitType.SEX:
								break;
							case HomeTotemHeroLimitType.ELEMENT:
								break;
							case HomeTotemHeroLimitType.LEVEL:
								// For example, a LEVEL limit of 30 fails a level-29 hero.
								if(hero.Level < record.limit[i].value)
									return false;
								break;
							case HomeTotemHeroLimitType.EVOLUTION_LEVEL:
								if(hero.Star < record.limit[i].value)
									return false;
								break;
							case HomeTotemHeroLimitType.TALENT:
								if(hero.TalentLevel < record.limit[i].value)
									return false;
								break;
							default:
									break;
							}
						}
					}
				}
			}
			return true;
		}

		public bool HasActive()
		{
			// True only if every placed hero meets its position's limit. An empty hero_ids list
			// gives true.
			for(int i=0; i< HeroIds.Count; i++)
			{
				if (HeroPosActive(i, HeroIds[i])==false)
					return false;
			}
			return true;
		}

		//单个武将上阵
		public string TotemOneHeroNeed(int hero_index, ref int occupation, ref int sex, ref int element)
		{
			int limit_id = LimitId (hero_index);
			// The lookup runs even for -1 or -3. When no record comes back, the template is filled
			// with an empty string.
			HomeTotemLimitRecord record = TableManager.Instance.home_totem_limit_.GetRecord (limit_id);
			StringBuilder str = new StringBuilder ();
			if(record != null)
			{
				for( int i = 0; i < record.limit.Count; i++)
				{
					switch((HomeTotemHeroLimitType)record.limit[i].type)
					{
					case HomeTotemHeroLimitType.HERO_OCCUPATION:
						// The occupation name is added only when the value indexes into
						// occupation_string, but the value is passed out either way.
						if (Locale.Text.occupation_string.Length > record.limit[i].value)
						{
							str.Append(Locale.Text.occupation_string[record.limit[i].value]);
						}
						occupation = record.limit[i].value;
						break;
					case HomeTotemHeroLimitType.SEX:
						switch ((table.Sex)record.limit[i].value)
						{
						case table.Sex.SEX_NONE:
							str.Append (Table.StringTable.getValue ("D_HOME_TOTEM_SEX_NULL"));
							break;
						case table.Sex.SEX_MALE:
							str.Append (Table.StringTable.getValue ("D_HOME_TOTEM_BOY"));
							break;
						case table.Sex.SEX_FEMALE:
							str.Append (Table.StringTable.getValue ("D_HOME_TOTEM_GIRL"));
							break;
						default:
							break;
						}
						sex = record.limit[i].value;
						break;
					case HomeTotemHeroLimitType.ELEMENT:
						if (Locale.Text.element_type_string.Length > record.limit[i].value)
						{
							str.Append(Locale.Text.element_type_string[record.limit[i].value]);
						}
						// The element suffix is added even when no element name was found.
						str.Append (Table.StringTable.getValue ("D_HOME_TOTEM_ELEMENT"));
						element = record.limit[i].value;
						break;
					case HomeTotemHeroLimitType.LEVEL:
						break;
					case HomeTotemHeroLimitType.EVOLUTION_LEVEL:
						break;
					case HomeTotemHeroLimitType.TALENT:
						break;
					default:
						break;
					}
					// Two spaces follow every limit entry, including level, star and talent
					// entries that add no text.
					str.Append("  ");
				}
			}
			return string.Format(Table.StringTable.getValue ("D_HOME_TOTEM_HERO_NEED"),str.ToString ());
		}
	}
}
