/*
 * Packs id into bits 0 to 15 and index into bits 16 to 31 of one int.
 */
namespace DorneLix.TableMetaInfo
{
	public class HeroCvMeta
	{
		public static int get_map_key(int id,int index)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			id <<= tmp_offset;
			tmp_map_key |= id;
			tmp_offset += 16;

			index <<= tmp_offset;
			tmp_map_key |= index;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
