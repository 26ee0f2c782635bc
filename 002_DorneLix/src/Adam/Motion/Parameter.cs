/*
 * Pooled, fixed-capacity list of integer-keyed boxed values, with ParameterName supplying key
 * constants. Alloc takes an instance from a shared pool of ten made in the static constructor, Add
 * chains entries, Get and Contains scan linearly, and Reclaim returns the instance; Dispose wipes
 * the slots and the length so it holds no entries.
 */
using System;
using UnityEngine;

namespace DorneLix.Adam.Motion {
	public class MotionWatcher {
		public enum State {
			Waiting,
			Cached,
			Running,
			Finished,
			Failed
		}

		/// <summary>
		/// Starts as Failed until something assigns another state.
		/// </summary>
		public State state = State.Failed;
	}

	public class ParameterName {
		public const int strikeDirection = 0;
		public const int strikeDistance = 1;
		public const int nextHeroIndex = 2;
		public const int switchHero = 3;
		public const int attacker = 4;
		public const int inputDirection = 5;
		public const int noSpConsume = 6;
	}

	public class Parameter : IDisposable, IPooling {
		public struct Box {
			public int key;
			public object val;
		}

		/// <summary>
		/// Capacity is five; a sixth Add without Dispose throws IndexOutOfRangeException.
		/// </summary>
		private Box[] mList = new Box[5];
		private int mLength;

		private static ObjectPool<Parameter> pool;

		static Parameter() {
			pool = ObjectPoolManager.Instance.AddPool<Parameter>(10);
		}

		public static Parameter Alloc() {
			return pool.AllocT();
		}

		public static void Reclaim(Parameter p) {
			pool.Dealloc(p);
		}

		public Parameter() {
		}

		public Parameter Add(int key, object val) {
			Box box;
			box = new Box();
			box.key = key;
			box.val = val;
			mList[mLength++] = box;

			return this;
		}

		public Parameter Add(Box p) {
			mList[mLength++] = p;
			return this;
		}

		public int length {
			get { return mLength; }
		}

		public Box this[int index] {
			get {
				return mList[index];
			}
		}

		/// <summary>
		/// With duplicate keys the first match wins; a missing key gives default(T). Unboxing needs
		/// the exact stored type, otherwise it throws InvalidCastException.
		/// </summary>
		public T Get<T>(int key) {
			for (int i = 0; i < mLength; ++i) {
				Box box = mList[i];
				if (box.key == key) {
					return (T)box.val;
				}
			}
			return default(T);
		}

		public bool Contains(int key) {
			for (int i = 0; i < mLength; ++i) {
				Box box = mList[i];
				if (box.key == key) {
					return true;
				}
			}
			return false;
		}

		public void Dispose() {
			// Clears every slot, not only the first mLength, dropping all held object references.
			for (int i = 0; i < mList.Length; ++i) {
				mList[i] = default(Box);
			}

			mLength = 0;
		}
	}
}
