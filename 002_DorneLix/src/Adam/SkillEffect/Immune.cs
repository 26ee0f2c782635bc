#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class Immune : EffectBase, AcceptFilter.IFilter
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public int blocks;
            public void PostDeserialize() { }
        }

        public Immune() { }

        public Data data { get { return (Data)customData; } }

        private int mBlockCount = -1;

        /// <summary>Hits still to be blocked, counted down by the acceptor; starts at the data's count.</summary>
        public int blockCount
        {
            get { return mBlockCount >= 0 ? mBlockCount : (mBlockCount = data.blocks); }
            set { mBlockCount = value; }
        }

        /// <summary>While the immunity is on its target, the target accepts no negative effect.</summary>
        public bool Test(EffectBase e)
        {
            return !e.isNegative;
        }

        public override void Dispose()
        {
            base.Dispose();
            mBlockCount = -1;
        }
    }
}
