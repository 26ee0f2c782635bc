/*
 * Joins config_id and level into one int key, with config_id in the low 16 bits and level in the
 * high 16.
 */
namespace DorneLix.TableMetaInfo
{
	public class HomeConfigExpeditionMeta
	{
		public static int get_map_key(int config_id,int level)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			config_id <<= tmp_offset;
			tmp_map_key |= config_id;
			tmp_offset += 16;

			level <<= tmp_offset;
			tmp_map_key |= level;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
