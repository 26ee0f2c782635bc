/*
 * Forms one int key from id and sub_id, placing sub_id 16 bits above id.
 */
namespace DorneLix.TableMetaInfo
{
	public class DrawPointAwardMeta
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
