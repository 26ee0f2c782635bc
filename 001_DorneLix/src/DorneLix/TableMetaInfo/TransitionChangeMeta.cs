/**
 * 自动生成代码, 切勿修改
 */

namespace DorneLix.TableMetaInfo
{
    /// <summary>
    /// Packs id into the low 16 bits and stage_type into the bits above, so id 7 with stage_type 1
    /// gives 7 | 65536 = 65543. Keys stay distinct only while id fits in 0 to 65535.
    /// </summary>
    public class TransitionChangeMeta
    {
        public static int get_map_key(int id, int stage_type) {
            int _id_key = 0;
            int _step = 0;
            id <<= _step;
            _id_key |= id;
            _step += 16;
            stage_type <<= _step;
            _id_key |= stage_type;
            _step += 16;


            return _id_key;
        }
    }
}
