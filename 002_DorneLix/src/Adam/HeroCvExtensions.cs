namespace DorneLix.Adam
{
	/// <summary>
	/// The voice lines a hero's cv record offers.
	/// </summary>
	public static class HeroCvExtensions
	{
		/// <summary>
		/// One of the record's sounds, drawn by weight; -1 when it has none to draw. The draw is
		/// the engine's random, not the battle's synced one: it only picks what is heard.
		/// </summary>
		public static int RandomCv(this table.HeroCvRecord record)
		{
			int total = 0;
			for (int i = 0; i < record.sfx.Count; ++i)
				total += System.Math.Max(0, record.sfx[i].weight);
			if (total <= 0)
				return -1;
			int r = UnityEngine.Random.Range(0, total);
			for (int i = 0; i < record.sfx.Count; ++i)
			{
				r -= System.Math.Max(0, record.sfx[i].weight);
				if (r < 0)
					return record.sfx[i].id;
			}
			return -1;
		}
	}
}
