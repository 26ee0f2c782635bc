/**
 * 自动生成代码, 切勿修改
 */

namespace DorneLix.TableMetaInfo
{
    public class SignAwardMeta
    {
        // the most sign-in awards a month holds: one a day
        public const int MAX_COUNT = 31;

        /// <summary>
        /// The key is month + times * 256, so month 3 and times 7 give 1795. month must stay within
        /// 0..255.
        /// </summary>
        public static int get_map_key(int month, int times) {
            int _id_key = 0;
            int _step = 0;
            month <<= _step;
            _id_key |= month;
            _step += 8;
            times <<= _step;
            _id_key |= times;
            _step += 8;


            return _id_key;
        }
    }
}
