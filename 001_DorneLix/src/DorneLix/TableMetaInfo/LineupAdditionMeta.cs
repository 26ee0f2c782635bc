/*
 * Packs index into the low 16 bits and filter into the high 16 bits of one int.
 */
namespace DorneLix.TableMetaInfo
{
	public class LineupAdditionMeta
	{
		public static int get_map_key(int index,int filter)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			index <<= tmp_offset;
			tmp_map_key |= index;
			tmp_offset += 16;

			filter <<= tmp_offset;
			tmp_map_key |= filter;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
