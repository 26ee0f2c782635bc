/*
 * Stores each int as several XOR-encoded copies and checks on every read that they still agree.
 * ObscuredArray holds one ObscuredInt per index plus a count of failed reads per index, and its
 * Update re-encodes all values under a fresh random key at intervals. ObscuredInt writes the same
 * value into each Shadow and on reading compares them, setting BattlefieldManager's
 * suspectedMemoryCheat flag when they differ.
 */
using System.Text;
using UnityEngine;

namespace DorneLix.Adam {
	public class ObscuredArray {
		/// <summary>
		/// x and y are the minimum and maximum seconds between rekeys; the interval is drawn on the
		/// first Update and kept for the array's life.
		/// </summary>
		static Vector2 updateKeyInterval = new Vector2(5, 10);

		private ObscuredInt[] mInts;
		private int[] mCorruptCount;
		private float mUpdateInterval = -1;
		private float mTimer = -1;

		public ObscuredArray(int length) {
			mInts = new ObscuredInt[length];
			for (int i = 0; i < mInts.Length; ++i) {
				mInts[i] = new ObscuredInt();
			}
			mCorruptCount = new int[length];
		}

		public int this[int i] {
			get {
				return VerifyShadows(i);
			}
			set {
				ApplyShadows(i, value);
			}
		}

		public int length {
			get { return mInts.Length; }
		}

		public void Update() {
			if (mUpdateInterval < 0) {
				mUpdateInterval = SRand.Range(updateKeyInterval.x, updateKeyInterval.y);
			}

			// mTimer starts negative, so the first Update rekeys at once and the short-circuit
			// skips the addition; afterwards deltaTime accumulates until the interval is reached.
			if (mTimer < 0 || (mTimer += TUpdater.deltaTime) >= mUpdateInterval) {
				mTimer = 0;
				// One non-negative key is shared by every element in a rekey pass.
				int key = SRand.Range(0, int.MaxValue);
				for (int i = 0; i < mInts.Length; ++i) {
					mInts[i].Update(key);
				}
			}
		}

		/// <summary>
		/// Each line shows the index, key.value pairs joined by '#', and "!n" when that index had n
		/// failed reads.
		/// </summary>
		public string Dump(string title) {
			StringBuilder sb = new StringBuilder(4096);
			sb.Append(title).Append(":\n");
			for (int i = 0; i < mInts.Length; ++i) {
				sb.AppendFormat("{0}.\t", i);
				mInts[i].Dump(sb);
				if (mCorruptCount[i] > 0) {
					sb.AppendFormat("\t!{0}", mCorruptCount[i]);
				}
				sb.Append('\n');
			}
			return sb.ToString();
		}

		public void Clear() {
			for (int i = 0; i < mInts.Length; ++i) {
				mInts[i].Clear();
			}

			System.Array.Clear(mCorruptCount, 0, mCorruptCount.Length);
		}

		/// <summary>
		/// The value is returned even when the copies disagree; the disagreement only bumps the
		/// count for that index.
		/// </summary>
		private int VerifyShadows(int index) {
			int ret;
			if (!mInts[index].VerifyShadows(out ret)) {
				++mCorruptCount[index];
			}

			return ret;
		}

		private void ApplyShadows(int index, int value) {
			mInts[index].ApplyShadows(value);
		}
	}

	public class ObscuredInt {
		private class Shadow {
			public int raw;
			public int key;

			/// <summary>
			/// raw holds value XOR key: with key 5, value 3 is stored as 6, and 6 ^ 5 reads back 3.
			/// </summary>
			public int value {
				get { return Convert(raw); }
				set { raw = Convert(value); }
			}

			public void Clear() {
				// Stores the encoding of zero, so the value reads 0 under the current key.
				raw = Convert(0);
			}

			/// <summary>
			/// Decodes with the old key before switching, so the stored value is unchanged by
			/// rekeying.
			/// </summary>
			public void UpdateKey(int newKey) {
				int v = value;
				key = newKey;
				value = v;
			}

			private int Convert(int v) {
				return v ^ key;
			}
		}

		private Shadow[] mShadows;
		private static int shadowCount = 2;

		public ObscuredInt() {
			mShadows = new Shadow[shadowCount];
			for (int i = 0; i < mShadows.Length; ++i) {
				mShadows[i] = new Shadow();
			}
		}

		public int value {
			get {
				int ret;
				VerifyShadows(out ret);
				return ret;
			}
			set {
				ApplyShadows(value);
			}
		}

		public void Clear() {
			for (int i = 0; i < mShadows.Length; ++i) {
				mShadows[i].Clear();
			}
		}

		public void Update(int key) {
			for (int i = 0; i < mShadows.Length; ++i) {
				mShadows[i].UpdateKey(key);
			}
		}

		public void Dump(StringBuilder sb) {
			for (int i = 0; i < mShadows.Length; ++i) {
				sb.AppendFormat("{0}.{1}", mShadows[i].key, mShadows[i].value);
				if (i < mShadows.Length - 1) {
					sb.Append('#');
				}
			}
		}

		/// <summary>
		/// Returns false on a mismatch, after every copy has been overwritten with the last
		/// shadow's value.
		/// </summary>
		public bool VerifyShadows(out int value) {
			value = mShadows[0].value;
			bool detectCheat = false;
			for (int i = 1; i < mShadows.Length; ++i) {
				if (mShadows[i].value != value) {
					detectCheat = true;
					BattlefieldManager.Instance.suspectedMemoryCheat = true;
					// 没有更多shadow做有效性判断了，为了避免连续发报告包，强制填充不同的值
					// 这会导致后续读的都是错误的值，除非被改的变量赋值
					value = mShadows[mShadows.Length - 1].value;
					for (int j = mShadows.Length - 2; j >= 0; --j) {
						mShadows[j].value = value;
					}
					break;
				}
			}
			return !detectCheat;
		}

		public void ApplyShadows(int value) {
			for (int i = 0; i < mShadows.Length; ++i) {
				mShadows[i].value = value;
			}
		}
	}
}
