/*
 * Builds an int key as curve_id | solid_level << 16; keys stay distinct only while curve_id is
 * within 0 to 65535.
 */
namespace DorneLix.TableMetaInfo
{
	public class EquipSolidMeta
	{
		public static int get_map_key(int curve_id,int solid_level)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			curve_id <<= tmp_offset;
			tmp_map_key |= curve_id;
			tmp_offset += 16;

			solid_level <<= tmp_offset;
			tmp_map_key |= solid_level;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
