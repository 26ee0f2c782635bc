/*
 * Wraps one shared System.Random behind static accessors; Init reseeds it to replay the same
 * sequence for the same call order, and RAINRand exposes it through RAIN's IRandom.
 */
using System;
using RAIN.Utility;
using Random = System.Random;

namespace DorneLix.Adam {
	public static class SRand {
		private static Random random = new Random();

		public static void Init(int seed) {
			random = new Random(seed);
		}

		public static int intValue {
			get { return random.Next(); }
		}

		public static float value {
			get { return (float)random.NextDouble(); }
		}

		public static int Range(int min, int max) {
			// max is exclusive, and min greater than max throws from Random.Next.
			return random.Next(min, max);
		}

		public static float Range(float min, float max) {
			if (min > max) {
				throw new ArgumentOutOfRangeException(string.Format("min({0}) > max({1})", min, max));
			}
			// Result lies in [min, max): with 5 and 10 and a draw of 0.5 it gives 7.5.
			return value * (max - min) + min;
		}
	}

	public class RAINRand : IRandom {
		public float value {
			get { return SRand.value; }
		}

		public float Range(float min, float max) {
			return SRand.Range(min, max);
		}

		public int Range(int min, int max) {
			return SRand.Range(min, max);
		}
	}
}
