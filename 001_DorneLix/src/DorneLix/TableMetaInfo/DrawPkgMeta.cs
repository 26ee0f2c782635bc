/*
 * Packs pkg_id into the low 16 bits and index_in_pkg into the high 16; package 5, index 2 gives
 * 131077.
 */
namespace DorneLix.TableMetaInfo
{
	public class DrawPkgMeta
	{
		public static int get_map_key(int pkg_id,int index_in_pkg)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			pkg_id <<= tmp_offset;
			tmp_map_key |= pkg_id;
			tmp_offset += 16;

			index_in_pkg <<= tmp_offset;
			tmp_map_key |= index_in_pkg;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
