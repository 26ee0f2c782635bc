/**
 * 自动生成代码, 切勿修改
 */

namespace DorneLix.TableMetaInfo
{
    /// <summary>
    /// Packs level_min into the low 16 bits and level_max into the bits above, so levels 1 and 10
    /// give 1 | 655360 = 655361. Keys stay distinct only while level_min fits in 0 to 65535.
    /// </summary>
    public class UserDialogMeta
    {
        public static int get_map_key(int level_min, int level_max) {
            int _id_key = 0;
            int _step = 0;
            level_min <<= _step;
            _id_key |= level_min;
            _step += 16;
            level_max <<= _step;
            _id_key |= level_max;
            _step += 16;


            return _id_key;
        }
    }
}
