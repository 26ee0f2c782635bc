/*
 * The map key is the id unchanged, because it is shifted by zero and OR-ed into zero.
 */
namespace DorneLix.TableMetaInfo
{
	public class ActivityTaskMissionRefreshMeta
	{
		public static int get_map_key(int id)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			id <<= tmp_offset;
			tmp_map_key |= id;
			tmp_offset += 32;

			return tmp_map_key ;
		}
	}
}
