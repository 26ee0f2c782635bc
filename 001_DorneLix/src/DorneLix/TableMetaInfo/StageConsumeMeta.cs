/**
 * 自动生成代码, 切勿修改
 */

namespace DorneLix.TableMetaInfo
{
    /// <summary>
    /// This class has no members, so this table has no get_map_key helper.
    /// </summary>
    public class StageConsumeMeta
    {
    }
}
