/*
 * Declares an empty table meta class with no members or key helper.
 */
namespace DorneLix.TableMetaInfo
{
	public class ActivityDrawConfigMeta
	{
	}
}
