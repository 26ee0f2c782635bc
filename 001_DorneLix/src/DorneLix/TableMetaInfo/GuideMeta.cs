/*
 * Combines id and step into one int key, with step in the upper 16 bits.
 */
namespace DorneLix.TableMetaInfo
{
	public class GuideMeta
	{
		public static int get_map_key(int id,int step)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			id <<= tmp_offset;
			tmp_map_key |= id;
			tmp_offset += 16;

			step <<= tmp_offset;
			tmp_map_key |= step;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
