/*
 * Builds one int key per id and level, with level shifted 16 bits above id.
 */
namespace DorneLix.TableMetaInfo
{
	public class HeroTalentMeta
	{
		public static int get_map_key(int id,int level)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			id <<= tmp_offset;
			tmp_map_key |= id;
			tmp_offset += 16;

			level <<= tmp_offset;
			tmp_map_key |= level;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
