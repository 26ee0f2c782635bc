/**
 * 自动生成代码, 切勿修改
 */

namespace DorneLix.TableMetaInfo
{
    /// <summary>
    /// Packs id into the low 16 bits and sub_id into the bits above, so id 4 with sub_id 1 gives
    /// 65540. Keys stay distinct only while id fits in 0 to 65535.
    /// </summary>
    public class StoreGoblinMeta
    {
        public static int get_map_key(int id, int sub_id) {
            int _id_key = 0;
            int _step = 0;
            id <<= _step;
            _id_key |= id;
            _step += 16;
            sub_id <<= _step;
            _id_key |= sub_id;
            _step += 16;


            return _id_key;
        }
    }
}
