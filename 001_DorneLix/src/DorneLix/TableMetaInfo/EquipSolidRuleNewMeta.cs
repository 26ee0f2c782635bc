/*
 * Builds the key for an id and star pair: star shifted left 16 bits, OR'd with id.
 */
namespace DorneLix.TableMetaInfo
{
	public class EquipSolidRuleNewMeta
	{
		public static int get_map_key(int id,int star)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			id <<= tmp_offset;
			tmp_map_key |= id;
			tmp_offset += 16;

			star <<= tmp_offset;
			tmp_map_key |= star;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
