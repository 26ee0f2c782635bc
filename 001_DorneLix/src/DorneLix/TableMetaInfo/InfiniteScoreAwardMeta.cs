/*
 * Builds one int key from difficulty and index: difficulty 2, index 3 gives 196610.
 */
namespace DorneLix.TableMetaInfo
{
	public class InfiniteScoreAwardMeta
	{
		public static int get_map_key(int difficulty,int index)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			difficulty <<= tmp_offset;
			tmp_map_key |= difficulty;
			tmp_offset += 16;

			index <<= tmp_offset;
			tmp_map_key |= index;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
