/*
 * Wraps a delegate with a remaining trigger count: Invoke decrements only a positive count and
 * hands back the delegate, so a negative count never expires, and Dispose merely raises the
 * disposed flag.
 */
using System;
using UnityEngine;

namespace DorneLix.Adam
{
	public class Callback : IDisposable
	{
		public Delegate func;
		public int timesLeft;

		public Callback(Delegate func, int timesLeft)
		{
			this.func = func;
			this.timesLeft = timesLeft;
			this.disposed = false;
		}

		public bool Equals(Delegate other)
		{
			return this.func == other;
		}

		public bool expired { get { return this.timesLeft == 0; } }
		public bool disposed { get; private set; }
		public Delegate Invoke()
		{
			if (this.timesLeft > 0)
			{
				--this.timesLeft;
			}
			return this.func;
		}

		public void Dispose()
		{
			this.disposed = true;
		}
	}
}
