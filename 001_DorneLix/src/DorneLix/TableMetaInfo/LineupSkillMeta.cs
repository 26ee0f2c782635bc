/*
 * Combines index and type into one int key, with type placed 16 bits above index.
 */
namespace DorneLix.TableMetaInfo
{
	public class LineupSkillMeta
	{
		public static int get_map_key(int index,int type)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			index <<= tmp_offset;
			tmp_map_key |= index;
			tmp_offset += 16;

			type <<= tmp_offset;
			tmp_map_key |= type;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
