namespace DorneLix
{
	/// <summary>
	/// Counters the charge activities share: counters[TOTAL_CHARGE] is the amount charged and
	/// counters[FLAG_GOT] the claimed bit set, bit i for tier index i.
	/// </summary>
	public static class ActivityAdapterCommon
	{
		public enum COUNTER_INDEX
		{
			TOTAL_CHARGE = 0,
			FLAG_GOT = 1,
		}
	}
}
