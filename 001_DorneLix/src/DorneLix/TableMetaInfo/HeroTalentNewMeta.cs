/*
 * Packs id and talent_level into an int key, with talent_level placed in the high 16 bits.
 */
namespace DorneLix.TableMetaInfo
{
	public class HeroTalentNewMeta
	{
		public static int get_map_key(int id,int talent_level)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			id <<= tmp_offset;
			tmp_map_key |= id;
			tmp_offset += 16;

			talent_level <<= tmp_offset;
			tmp_map_key |= talent_level;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
