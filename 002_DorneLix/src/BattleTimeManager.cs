/*
 * Owns the battle clock and a list of countdown timers, advanced only through CFixedUpdate by
 * TUpdater.deltaTime. Timers get increasing ids, are marked removed rather than unlinked, and are
 * dropped from the list on the next unpaused tick after they are removed or expire. pause changes
 * Unity's timeScale in single player only, while pauseTimers freezes the clock and timers on its
 * own. The two SyncTimers overloads export and apply remaining times by id for full-state sync.
 */
using System.Collections.Generic;

using UnityEngine;

namespace DorneLix
{
	using proto;
	using Adam;
	using Adam.SceneWidgets;
	using BattleLogic.View;

    public class BattleTimeManager : MonoBehaviour
    {
        public delegate void TimerUpdateD(float timeLeft);

        public class Timer
        {
            public Timer(float time, TimerUpdateD update = null)
            {
                this.timeLeft = time;
                m_update = update;
                this.removed = false;
            }

            public int id { get; set; }
            public float timeLeft { get; set; }
            public bool removed { get; set; }

            TimerUpdateD m_update;
            public void Update()
            {
                // Example: a 1.0 timer with a 0.4 step reads 0.6, then 0.2, then clamps to 0. The
                // callback still fires with 0, and the timer is then marked removed.
                timeLeft -= TUpdater.deltaTime;

                if (timeLeft < 0)
                {
                    timeLeft = 0;
                }
                if (m_update != null)
                {
                    m_update(timeLeft);
                }
            }
        }

        
        private int mSeq;
        private bool mPause;
        private float mBattleTime;
        private bool mPauseTimer;
        private LinkedList<Timer> mTimer = new LinkedList<Timer>();

        public static BattleTimeManager Instance { get; private set; }
        void Awake()
        {
            Instance = this;
        }

        public bool pause
        {
            get { return mPause; }
            set
            {
                // Ignored in multiplayer or when no battlefield exists, so the shared game never
                // freezes locally; pausing also pauses timers and stops camera shake.
                if (mPause != value && null != BattlefieldManager.Instance && !BattlefieldManager.Instance.Multiplayer)
                {
                    mPause = value;
                    Time.timeScale = value ? 0f : 1f;
                    pauseTimers = value;

                    if (value)
                    {
                        Adam.CameraSystem.Instance.shake.StopShake();
                    }
                }
            }
        }
        public bool pauseTimers
        {
            get { return mPauseTimer; }
            set
            {
                mPauseTimer = value;
            }
        }
        public float battleTime
        {
            get { return mBattleTime; }
        }

        /// <summary>
        /// Ids restart from 1 after this call; the pause flags are left unchanged.
        /// </summary>
        public void Clear()
        {
            mSeq = 0;
            mTimer.Clear();
            mBattleTime = 0;
        }
		
		public int AddTimer(Timer timer)
		{
			// Pre-increment makes the first id 1, and ids keep rising until Clear.
			timer.id = ++mSeq;
			mTimer.AddLast(timer);

			return timer.id;
		}
		public Timer RemoveTimer(int id)
		{
			LinkedListNode<Timer> node = Find(id);
			if (null != node)
			{
				Timer v = node.Value;
				// Returns the timer only on the first removal; a second call, or an unknown id,
				// gives null. Unlinking happens later in CFixedUpdate.
				if (!v.removed)
				{
					v.removed = true;
					return v;
				}
			}
			return null;
		}
        public Timer RemoveTimer(Timer timer)
        {
            return RemoveTimer(timer.id);
        }

        public void CFixedUpdate()
        {
            if (!pauseTimers)
            {
                mBattleTime += TUpdater.deltaTime;

                for (LinkedListNode<Timer> node = mTimer.First; node != null; )
                {
                    // The next node is saved before a possible Remove, which would otherwise break
                    // the walk.
                    LinkedListNode<Timer> next_node = node.Next;
                    Timer timer = node.Value;
                    if (timer.removed)
                    {
                        mTimer.Remove(node);
                    }
                    else
                    {
                        timer.Update();
                        // An expired timer is only marked here, and it is unlinked on the
                        // following tick.
                        timer.removed = timer.removed || timer.timeLeft <= 0;
                    }
                    node = next_node;
                }
            }
        }

		private LinkedListNode<Timer> Find(int id)
		{
			for (LinkedListNode<Timer> node = mTimer.First; node != null; node = node.Next)
			{
				if (node.Value.id == id)
				{
					return node;
				}
			}
			return null;
		}
		
		public void SyncTimers(List<MSG_CSC_FullSync.BattleTimer> syncTimers)
		{
			for (int i = 0; i < syncTimers.Count; i++)
			{
				MSG_CSC_FullSync.BattleTimer a = syncTimers[i];
				// Ids with no local timer are ignored; matching timers take the received remaining
				// time.
				LinkedListNode<Timer> node = Find(a.id);
				if (null != node)
				{
					node.Value.timeLeft = a.time_left;
				}
			}
		}

		public List<MSG_CSC_FullSync.BattleTimer> SyncTimers()
		{
			List<MSG_CSC_FullSync.BattleTimer> syncTimers = new List<MSG_CSC_FullSync.BattleTimer>();
			// The snapshot includes timers that are marked removed but not yet unlinked.
			for (LinkedListNode<Timer> node = mTimer.First; node != null; node = node.Next)
			{
				Timer timer = node.Value;
				syncTimers.Add(new MSG_CSC_FullSync.BattleTimer{ id = timer.id, time_left = timer.timeLeft });
			}
			return syncTimers;
		}
	}
}
