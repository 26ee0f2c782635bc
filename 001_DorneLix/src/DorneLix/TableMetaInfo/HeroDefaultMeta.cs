/*
 * Makes one int key from occupation and gender: occupation 3, gender 1 gives 65539.
 */
namespace DorneLix.TableMetaInfo
{
	public class HeroDefaultMeta
	{
		public static int get_map_key(int occupation,int gender)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			occupation <<= tmp_offset;
			tmp_map_key |= occupation;
			tmp_offset += 16;

			gender <<= tmp_offset;
			tmp_map_key |= gender;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
