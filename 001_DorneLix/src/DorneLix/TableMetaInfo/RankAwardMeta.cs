/**
 * 自动生成代码, 切勿修改
 */

namespace DorneLix.TableMetaInfo
{
    /// <summary>
    /// Packs id into the low 16 bits and index into the bits above, so id 3 with index 2 gives 3 |
    /// 131072 = 131075. Keys stay distinct only while id fits in 0 to 65535.
    /// </summary>
    public class RankAwardMeta
    {
        public static int get_map_key(int id, int index) {
            int _id_key = 0;
            int _step = 0;
            id <<= _step;
            _id_key |= id;
            _step += 16;
            index <<= _step;
            _id_key |= index;
            _step += 16;


            return _id_key;
        }
    }
}
