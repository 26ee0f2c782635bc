/*
 * Hands out angles on a grid of multiples of interval within [0, 360) in random order without
 * repeats; Reset returns every used angle to the pool.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam
{
	public class RandAngles
	{
		public RandAngles(int interval = 10)
		{
			if (interval <= 0 || interval > 360)
			{
				throw new Exception("invalid interval");
			}

			// For example, interval 7 gives floor(51.4) = 51 angles, from 0 to 350; 360 itself is
			// never included.
			var len = Mathf.FloorToInt(360f / interval);
			for (int i = 0; i < len; ++i)
			{
				this.mAvailableAngles.Add(i * interval);
			}
		}

		private List<float> mAvailableAngles = new List<float>();
		private List<float> mUsedAngles = new List<float>();

		public void Reset()
		{
			for (int i = 0; i < this.mUsedAngles.Count; ++i)
			{
				this.mAvailableAngles.Add(this.mUsedAngles[i]);
			}

			this.mUsedAngles.Clear();
		}

		public bool Next(out float angle)
		{
			angle = 0;
			if (this.mAvailableAngles.Count > 0)
			{
				var idx = SRand.Range(0, this.mAvailableAngles.Count);
				angle = this.mAvailableAngles[idx];
				this.mUsedAngles.Add(angle);
				this.mAvailableAngles.RemoveAt(idx);
				return true;
			}

			return false;
		}
	}
}
