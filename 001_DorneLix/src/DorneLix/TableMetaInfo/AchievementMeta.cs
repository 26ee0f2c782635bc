/*
 * Builds an int map key by OR-ing id with sub_id shifted left 16 bits; for example, id 3 and
 * sub_id 2 give 131075.
 */
namespace DorneLix.TableMetaInfo
{
	public class AchievementMeta
	{
		public static int get_map_key(int id,int sub_id)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			id <<= tmp_offset;
			tmp_map_key |= id;
			tmp_offset += 16;

			sub_id <<= tmp_offset;
			tmp_map_key |= sub_id;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
