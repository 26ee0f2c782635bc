/*
 * Builds an int map key by OR-ing id with sub_id shifted left 8 bits; for example, id 3 and sub_id
 * 2 give 515.
 */
namespace DorneLix.TableMetaInfo
{
	public class AchievementModulesMeta
	{
		public static int get_map_key(int id,int sub_id)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			id <<= tmp_offset;
			tmp_map_key |= id;
			tmp_offset += 8;

			sub_id <<= tmp_offset;
			tmp_map_key |= sub_id;
			tmp_offset += 8;

			return tmp_map_key ;
		}
	}
}
