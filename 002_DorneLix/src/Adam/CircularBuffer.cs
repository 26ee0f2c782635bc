/*
 * A fixed-size ring of preallocated elements that are reused rather than stored. Produce hands out
 * the slot at the head for the caller to fill, and when the ring is full it drags the tail along,
 * overwriting the oldest entry. Consume returns the oldest slot, or default when the ring is
 * empty. mFull tells full from empty when head equals tail.
 */
using UnityEngine;

namespace DorneLix.Adam
{
	public class CircularBuffer<T> where T : new()
	{
		private T[] mArray;
		private int mHead;
		private int mTail;
		private bool mFull;

		public CircularBuffer(int capacity)
		{
			this.mArray = new T[capacity];
			for (int i = 0; i < this.mArray.Length; ++i)
			{
				this.mArray[i] = new T();
			}
		}

		public CircularBuffer(T[] array)
		{
			this.mArray = array;
		}

		public T this[int key] { get { return this.mArray[(this.mTail + key) % this.mArray.Length]; } }

		public int length
		{
			get
			{
				if (this.mFull)
				{
					return this.mArray.Length;
				}

				if (this.mHead >= this.mTail)
				{
					return this.mHead - this.mTail;
				}
				else
				{
					// Wrapped case, for example: capacity 5, tail 3, head 1 gives 5 - 2 = 3
					// elements, in slots 3, 4 and 0.
					return this.mArray.Length - Mathf.Abs(this.mHead - this.mTail);
				}
			}
		}

		public T Produce()
		{
			var element = this.mArray[mHead];
			var head = this.Next(this.mHead);
			this.mHead = head;
			if (this.mFull)
			{
				this.mTail = head;
			}
			this.mFull = this.mHead == this.mTail;
			return element;
		}

		/// <returns>NULL if empty</returns>
		public T Peek()
		{
			if (!this.mFull)
			{
				if (this.mHead == this.mTail)
				{
					return default(T);
				}
			}
			return this.mArray[this.mTail];
		}

		/// <returns>NULL if empty</returns>
		public T Consume()
		{
			var element = this.Peek();
			if (null != element)
			{
				this.mTail = this.Next(this.mTail);
				this.mFull = false;
			}
			return element;
		}

		public void Clear()
		{
			this.mHead = 0;
			this.mTail = 0;
			this.mFull = false;
		}

		private int Next(int index) { return (index = index + 1) % this.mArray.Length; }
	}
}
