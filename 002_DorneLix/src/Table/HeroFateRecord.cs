using System.Text;
using DorneLix;
using DorneLix.Table;

namespace table
{
    public partial class HeroFateRecord
    {
        /// <summary>
        /// The fate's localised description, a format string whose {0} takes the names on the
        /// other side of the fate: the equipment on the hero's screens (for_hero true), the hero
        /// on the equipment's.
        /// </summary>
        public string Description(bool for_hero)
        {
            return StringTable.getValue(desc);
        }

        /// <summary>
        /// The localised names of the fate's heroes, in table order, joined by ", ". Unknown hero
        /// ids are skipped.
        /// </summary>
        public string GetHeroFateName()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hero_fate.Count; ++i)
            {
                HeroRecord hero = TableManager.Instance.hero_.GetRecord(hero_fate[i]);
                if (hero == null)
                    continue;
                if (sb.Length > 0)
                    sb.Append(", ");
                sb.Append(StringTable.getValue(hero.name));
            }
            return sb.ToString();
        }

        /// <summary>
        /// The localised name of the fate's equipment, or an empty string when it is unknown.
        /// </summary>
        public string GetEquipFateName()
        {
            EquipItemRecord equip = TableManager.Instance.equip_item_.GetRecord(equip_fate);
            return equip == null ? string.Empty : StringTable.getValue(equip.name);
        }
    }
}
