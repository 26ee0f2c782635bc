/*
 * Packs rule_id into the low half and refine_level into the high half of a single int key.
 */
namespace DorneLix.TableMetaInfo
{
	public class EquipRefineRuleNewMeta
	{
		public static int get_map_key(int rule_id,int refine_level)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			rule_id <<= tmp_offset;
			tmp_map_key |= rule_id;
			tmp_offset += 16;

			refine_level <<= tmp_offset;
			tmp_map_key |= refine_level;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
