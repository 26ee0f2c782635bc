using DorneLix.TableMetaInfo;
using DorneLix.UI;
using table;

namespace DorneLix
{
    /// <summary>
    /// A hero's talent tier as the hero screens show it: the tier's quality colours the name and its
    /// quality_level is appended as "+n".
    /// </summary>
    public static class HeroTalentNewRecordExt
    {
        /// <summary>
        /// Quality and quality level of talent talent_id at talent_level; both 0 when the tier is
        /// not in the table.
        /// </summary>
        public static void Quality(int talent_id, int talent_level, out int quality, out int qualityLevel)
        {
            HeroTalentNewRecord record = TableManager.Instance.hero_talent_new_.GetRecord(HeroTalentNewMeta.get_map_key(talent_id, talent_level));
            quality = record == null ? 0 : record.quality;
            qualityLevel = record == null ? 0 : record.quality_level;
        }

        public static void SetHeroName(this HeroTalentNewRecord record, string name, UILabel label)
        {
            label.text = record.quality_level > 0 ? name + "+" + record.quality_level : name;
            UICommon.NewSetLabelColorHasEffect(record.quality, label);
        }
    }
}
