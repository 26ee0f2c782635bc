/*
 * Keeps an ordered list of IUpdate objects without duplicates and ticks them each fixed step.
 * mHashSet mirrors mList for membership checks. CFixedUpdate walks a snapshot, so calling Add or
 * Remove during a tick does not disturb the loop.
 */
namespace DorneLix.Adam
{
    using System.Collections.Generic;

    /// <summary> 固定帧逻辑更新器 </summary>
    public class FixedUpdater
    {
        private List<IUpdate> mList = new List<IUpdate>();
        /// <summary>
        /// A reused snapshot buffer, filled and emptied inside each CFixedUpdate.
        /// </summary>
        private List<IUpdate> mCopyOnUpdate = new List<IUpdate>();
        private HashSet<IUpdate> mHashSet = new HashSet<IUpdate>();

        public int count { get { return mList.Count; } }

        public List<IUpdate> list { get { return mList; } }

        /// <summary>
        /// Adding an object that is already registered does nothing.
        /// </summary>
        public void Add(IUpdate update)
        {
            if (!mHashSet.Contains(update))
            {
                mList.Add(update);
                mHashSet.Add(update);
            }
        }

        public void Remove(IUpdate update)
        {
            if (mHashSet.Contains(update))
            {
                mList.Remove(update);
                mHashSet.Remove(update);
            }
        }

        public void Clear()
        {
            mList.Clear();
            mHashSet.Clear();
        }

        public void CFixedUpdate()
        {
            // Items removed during this tick are still ticked this round if they sit later in the
            // snapshot; items added are first ticked on the next round.
            mCopyOnUpdate.AddRange(mList);
            for( int i=0; i < mCopyOnUpdate.Count; ++i )
            {
                IUpdate fu = mCopyOnUpdate[i];
                // Inactive or disabled objects stay registered but are skipped.
                if (!fu.activeInHierarchy)
                    continue;
                if (!fu.enabled)
                    continue;

                fu.CFixedUpdate();
            }
            mCopyOnUpdate.Clear();
        }
    }
}
