/*
 * Tracks current HP and SP against the Health and Mana attributes, keeping each current value and
 * its previous value in a four-slot obscured array. Setting a value clamps it to [0, max],
 * converts it to a whole percentage and notifies threshold subscribers, which fire only when the
 * value moves onto their chosen side of a percentage. Init also watches the max attributes, so
 * raising or lowering a maximum shifts the current value by the same amount.
 */
namespace DorneLix.Adam
{
	using System.Collections.Generic;
	using UnityEngine;

	public class AOStatus : AdamObject
	{
		/// <summary>
		/// One threshold: its percentage, the side (Greater, Less, Equal) that triggers, the side
		/// seen last, and its callbacks.
		/// </summary>
		private class Ev
		{
			public int percentage;
			public StatusEvent targetEvent;
			public StatusEvent lastEvent;
			public LinkedList<Callback> events = new LinkedList<Callback>();

			public Ev(StatusEvent statusEvent, int percentage)
			{
				this.percentage = percentage;
				targetEvent = statusEvent;
				// Starts as Equal because the threshold is compared with itself, so the first move
				// to either side can fire.
				lastEvent = Event(percentage);
			}

			public void OnValueChanged(int percentage)
			{
				StatusEvent e = Event(percentage);
				// Edge-triggered: with a Less threshold at 30, going 50→25 fires, 25→20 does not,
				// and it fires again only after leaving that side.
				if (e == targetEvent && e != lastEvent)
				{
					{
						var node = events.First;
						while (null != node)
						{
							// Next is taken first so removing an expired node does not end the
							// walk.
							var next = node.Next;
							var func = (OnStatusEventD)node.Value.Invoke();
							func();
							if (node.Value.expired)
							{
								events.Remove(node);
							}
							node = next;
						}
					}
				}
				lastEvent = e;
			}

			private StatusEvent Event(int percentage)
			{
				if (percentage > this.percentage)
				{
					return StatusEvent.Greater;
				}
				else if (percentage < this.percentage)
				{
					return StatusEvent.Less;
				}
				else
				{
					return StatusEvent.Equal;
				}
			}
		}

		public class Value
		{
			private int mIndex;
			private ObscuredArray mArray;
			private Attr mAttrKey;
			private AOAttr mAttr;
			private List<Ev> mEvs = new List<Ev>();

			public Value(AOAttr attr, Attr attrKey, ObscuredArray array, Status status)
			{
				mAttr = attr;
				mAttrKey = attrKey;
				mArray = array;
				// Slot status·2 holds the current value and status·2+1 the previous one, so HP and
				// SP fit the four slots.
				mIndex = (int)status * 2;
			}

			public int value
			{
				get { return rawValue; }
				set
				{
					valueBeforeLastChange = rawValue;
					rawValue = Mathf.Clamp(value, 0, mAttr.GetAttr(mAttrKey));
					// Truncated, so 299 of 1000 gives 29.
					int percentage = (int)(normalized * 100);
					for (int i = 0; i < mEvs.Count; ++i)
					{
						mEvs[i].OnValueChanged(percentage);
					}
				}
			}

			private int rawValue
			{
				get { return mArray[mIndex]; }
				set { mArray[mIndex] = value; }
			}

			private int valueBeforeLastChange
			{
				get { return mArray[mIndex+1]; }
				set { mArray[mIndex+1] = value; }
			}

			public float normalized { get { return (float)value / mAttr.GetAttr(mAttrKey); } }
			public float normalizedBeforeLastChange { get { return (float)valueBeforeLastChange / mAttr.GetAttr(mAttrKey); } }

			public void Init(int initVal)
			{
				int maxValue = mAttr.GetAttr(mAttrKey);
				// A negative or at-least-max initVal starts full, so the default -1 means full.
				if (initVal >= 0 && initVal < maxValue)
				{
					maxValue = initVal;
				}
				rawValue = maxValue;
				valueBeforeLastChange = maxValue;
			}

			public void Clear()
			{
				mEvs.Clear();
			}

			public void Subscribe(StatusEvent statusEvent, int percentage, OnStatusEventD onEvent, int triggerCount)
			{
				// Subscribers with the same event and percentage share one Ev and fire in
				// subscription order.
				Ev e = mEvs.Find((Ev v) => { return v.targetEvent == statusEvent && v.percentage == percentage; });
				if (null == e)
				{
					e = new Ev(statusEvent, percentage);
					mEvs.Add(e);
				}
				e.events.AddLast(new Callback(onEvent, triggerCount));
			}

			public void Unsubscribe(StatusEvent statusEvent, int percentage, OnStatusEventD onEvent)
			{
				Ev e = mEvs.Find((Ev v) => { return v.targetEvent == statusEvent && v.percentage == percentage; });
				if (null != e)
				{
					var node = e.events.First;
					while (null != node)
					{
						// Only the first matching callback is removed; the Ev stays even when
						// empty.
						if (node.Value.Equals(onEvent))
						{
							e.events.Remove(node);
							break;
						}
						node = node.Next;
					}
				}
			}
		}

		public delegate void OnStatusEventD();

		private ObscuredArray mBase = new ObscuredArray( 4 );
		private Value[] mValues = new Value[2];

		public ObscuredArray raw { get { return mBase; } }
		public Value[] values { get { return mValues; } }

		public int hp
		{
			get
			{
				return mValues[(int)Status.HP].value;
			}
			set
			{
				mValues[(int)Status.HP].value = value;
			}
		}
		
		public int sp
		{
			get
			{
				return mValues[(int)Status.SP].value;
			}
			set
			{
				mValues[(int)Status.SP].value = value;
			}
		}
		
		protected override void AOAwake()
		{
			mValues[(int)Status.HP] = new Value(attr, Attr.Health, mBase, Status.HP);
			mValues[(int)Status.SP] = new Value(attr, Attr.Mana, mBase, Status.SP);
		}

		void Update()
		{
			mBase.Update();
		}

		void OnDespawned()
		{
			for (int i = 0; i < (int)Status.END; ++i)
			{
				mValues[i].Clear();
			}
			mBase.Clear();
		}

		public void Init(int initHP = -1, int initSP = -1)
		{
			mValues[(int)Status.HP].Init(initHP);
			attr.AddAttrWatcher(Attr.Health, (Attr a, int c, int cv) => { OnAttrChanged(Status.HP, cv); });
			
			mValues[(int)Status.SP].Init(initSP);
			attr.AddAttrWatcher(Attr.Mana, (Attr a, int c, int cv) => { OnAttrChanged(Status.SP, cv); });
		}

		public void ReStore()
		{
			for (int i = 0; i < (int)Status.END; ++i)
			{
				if (null != values[i])
				{
					// The setter clamps int.MaxValue to the current max, refilling each value.
					values[i].value = int.MaxValue;
				}
			}
		}

		private void OnAttrChanged(Status status, int changedValue)
		{
			Value s = mValues[(int)status];
			if (changedValue > 0)
			{
				// A character at 0 HP is not revived by a higher max.
				if ((status != Status.HP || s.value > 0)) // 估计是BOSS吸收一个血瓶，保险起见判断下是否已死，增加检查的性能代价
				{
					int v = s.value + changedValue;
					// A sum that wrapped past int.MaxValue is replaced by int.MaxValue, which the
					// setter clamps to max.
					if (v < s.value)
					{
						s.value = int.MaxValue;
					}
					else
					{
						s.value = v;
					}
				}
			}
			else if (changedValue < 0 && s.value > 0) // 估计是BOSS吸收一个血瓶，保险起见判断下是否已死，增加检查的性能代价
			{
				// Lowering a max never drops HP below 1 or SP below 0, and a value already at 0 is
				// left alone.
				int min = status == Status.HP ? 1 : 0;
				s.value = Mathf.Max(s.value + changedValue, min);
			}
		}
    }
}
