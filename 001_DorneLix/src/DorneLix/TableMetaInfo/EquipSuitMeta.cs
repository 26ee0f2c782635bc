namespace DorneLix.TableMetaInfo
{
	public class EquipSuitMeta
	{
		/// <summary>A suit's first bonus is for two pieces worn.</summary>
		public const int EQUIP_SUIT_START_COUNT = 2;

		public static int get_map_key(int id,int condition)
		{
			int tmp_map_key = 0;
			int tmp_offset = 0;

			id <<= tmp_offset;
			tmp_map_key |= id;
			tmp_offset += 16;

			condition <<= tmp_offset;
			tmp_map_key |= condition;
			tmp_offset += 16;

			return tmp_map_key ;
		}
	}
}
