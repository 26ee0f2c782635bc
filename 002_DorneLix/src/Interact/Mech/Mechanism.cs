/*
 * Synchronises an animation and a character controller between a master and its followers. On the
 * master, Update advances each mech and Sample packs their state into a proto.Mechanism stamped
 * with Time.time. On a follower, ApplySync queues received messages and Update plays them back
 * pairwise, applying one snapshot and simulating toward the next over the gap between their
 * timestamps. Init must run first; it adds the animator then the movement mech, the order the
 * animator and movement properties index into.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix.Interact.Mech
{
	public class Mechanism
	{
		public bool initialized { get; private set; }

		//指定动画混合器为同步动作主机. 由客户端机械板块通过固定周期采样来进行同步.
		public bool master
		{
			get { return mMaster; }
			set
			{
				// A role change discards all playback state and queued snapshots, so a follower
				// restarts from fresh messages.
				if (mMaster != value)
				{
					mMaster = value;
					mSimulateTimer = 0;
					mDuration = 0;
					mCurrentSync = null;
					mNext = null;
					mCachedSync.Clear();
					for (int i = 0; i < mMechs.Count; ++i)
					{
						mMechs[i].MasterFlagChanged(mMaster);
					}
				}
			}
		}

		public SyncAnimator animator { get { return (SyncAnimator)mMechs[0]; } }

		public SyncMovement movement { get { return (SyncMovement)mMechs[1]; } }

		public Mechanism() { }

		public void Init(UnityEngine.Animation animation, UnityEngine.CharacterController controller)
		{
			mMechs.Add(new SyncAnimator(animation));
			mMechs.Add(new SyncMovement(controller));
			initialized = true;
		}

		public void Clear()
		{
			mMechs.Clear();
			initialized = false;
		}

		public void ApplySync(proto.Mechanism sync)
		{
			// Messages are queued only by an initialized follower; on the master they are dropped.
			if (initialized && !master)
			{
				mCachedSync.Enqueue(sync);
			}
		}

		public bool IsValidSync(proto.Mechanism msg)
		{
			if (null == msg || (null == msg.animator && null == msg.movement))
			{
				return false;
			}
			return true;
		}

		public proto.Mechanism Sample()
		{
			proto.Mechanism mech = null;
			// Only an initialized master produces a snapshot; everyone else gets null.
			if (initialized && master)
			{
				mech = new proto.Mechanism();
				mech.timestamp = Time.time;
				for (int i = 0; i < mMechs.Count; ++i)
				{
					mMechs[i].Sample(mech);
				}
			}
			return mech;
		}

		public void Update()
		{
			if (!initialized) return;

			if (master)
			{
				for (int i = 0; i < mMechs.Count; ++i)
				{
					mMechs[i].Update(Time.deltaTime);
				}
			}
			else
			{
				if (mCachedSync.Count > 0)
				{
					proto.Mechanism next = mCachedSync.Peek();
					// Only one invalid head message is dropped per frame.
					if (!IsValidSync(next)) mCachedSync.Dequeue();
					// A new segment needs at least two queued snapshots, the current one and the
					// one to move toward. Example: timestamps 10.0 and 10.1 give a duration of 0.1
					// seconds.
					if (mCachedSync.Count > 1)
					{
						if (mSimulateTimer >= mDuration || null == mCurrentSync)
						{
							mCurrentSync = mCachedSync.Dequeue();
							mNext = mCachedSync.Peek();
							for (int i = 0; i < mMechs.Count; ++i)
							{
								mMechs[i].ApplySync(mCurrentSync, mNext);
							}
							mSimulateTimer = 0;
							mDuration = mNext.timestamp - mCurrentSync.timestamp;
						}
					}
				}
				// The timer is clamped at the segment duration so playback never runs past the
				// next snapshot.
				if (mSimulateTimer + Time.deltaTime >= mDuration)
				{
					mSimulateTimer = mDuration;
				}
				else
				{
					mSimulateTimer += Time.deltaTime;
				}
				for (int i = 0; i < mMechs.Count; ++i)
				{
					// Simulate is called every frame, even before any segment has started, when
					// mNext is still null.
					mMechs[i].Simulate(mNext, Time.deltaTime);
				}
			}
		}

		private bool mMaster;
		private float mSimulateTimer;
		private float mDuration;
		private List<IMech> mMechs = new List<IMech>();
		private Queue<proto.Mechanism> mCachedSync = new Queue<proto.Mechanism>();
		private proto.Mechanism mCurrentSync;
		private proto.Mechanism mNext;
	}
}
