/*
 * Keeps a list of Callback entries per integer event id. Add wraps each delegate with its trigger
 * count and appends it, creating the list on first use. Remove disposes and drops every entry
 * holding an equal delegate. BeginList returns a pooled copy of an event's list, so callbacks can
 * be added or removed on the live list while the copy is iterated. EndList clears that copy and
 * returns it to the pool.
 */
using System;
using System.Collections.Generic;

namespace DorneLix.Adam
{
	public class CallbackDict
	{
		public CallbackDict()
		{
		}

		private Dictionary<int, List<Callback>> mEvents = new Dictionary<int, List<Callback>>();
		public Dictionary<int, List<Callback>> events { get { return this.mEvents; } }

        private List<List<Callback>> mReusable = new List<List<Callback>>();

		/// <summary>
		/// 添加一个回调函数
		/// </summary>
		/// <param name="e">事件</param>
		/// <param name="func">回调函数</param>
		/// <param name="triggerCount">触发回调的次数，小于0表示无限</param>
		public void Add(int e, Delegate func, int triggerCount)
		{
			var callback = new Callback(func, triggerCount);

			List<Callback> callbacks;
			if (!this.mEvents.TryGetValue(e, out callbacks))
			{
				callbacks = new List<Callback>();
				this.mEvents.Add(e, callbacks);
			}

			callbacks.Add(callback);
		}

		/// <summary>
		/// 移除一个回调函数
		/// </summary>
		/// <param name="e">事件</param>
		/// <param name="func">回调函数</param>
		public void Remove(int e, Delegate func)
		{
			List<Callback> callbacks;
			if (this.mEvents.TryGetValue(e, out callbacks))
			{
				// Walks backwards so RemoveAt never shifts an entry not yet checked; every
				// duplicate of the delegate is removed.
				for (int i = callbacks.Count - 1; i >= 0; --i)
				{
					if (callbacks[i].Equals(func))
					{
						callbacks[i].Dispose();
						callbacks.RemoveAt(i);
					}
				}
			}
		}

		/// <summary>
		/// 开始遍历一个回调函数列表，执行前通过EndList返还列表来重用列表(Lock)
		/// </summary>
		/// <param name="e">事件</param>
		/// <returns>待遍历的回调函数列表</returns>
		public List<Callback> BeginList(int e)
		{
			List<Callback> callbacks;
			var hasCallbacks = this.mEvents.TryGetValue(e, out callbacks);
			// With no entry for the event, callbacks stays null and is returned as is, without
			// touching the pool; EndList ignores a null list.
			if (hasCallbacks)
			{ 
				// lock it
				List<Callback> other;
				if (this.mReusable.Count > 0)
				{
					var last = this.mReusable.Count - 1;
					other = this.mReusable[last];
					other.Clear();
					this.mReusable.RemoveAt(last);
				}
				else
				{
					other = new List<Callback>();
				}

				other.AddRange(callbacks);

				callbacks = other;
			}

			return callbacks;
		}

		/// <summary>
		/// 结束遍历一个回调函数列表后，返还列表来重用列表(Unlock)
		/// </summary>
		/// <param name="list">遍历完成的回调函数列表</param>
		public void EndList(ref List<Callback> list)
		{ 
			if (null != list)
			{
				list.Clear();
				this.mReusable.Add(list);
				// Nulls the caller's reference so the list cannot be used after it has gone back
				// to the pool.
				list = null;
			}
		}

		public void Clear()
		{
			this.mEvents.Clear();
		}
	}
}
