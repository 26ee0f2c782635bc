#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    /// <summary>
    /// Each tick sends its effects to the acceptor and to the targets its selector finds around it
    /// that stand in the effect's relation to the dispatching side.
    /// </summary>
    public class DispatchOnSelection : EffectBase, TargetObjectSystem.ITargetPredicate
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public List<int> eids = new List<int>();
            /// <summary>The selector record; a negative id selects no one.</summary>
            public int selector = -1;

            public void PostDeserialize() { }
        }

        private Selector mSelector;
        private List<TargetObject> mSelection = new List<TargetObject>();

        public DispatchOnSelection() { }

        public Data data { get { return (Data)customData; } }

        public List<int> eids { get { return data.eids; } }

        public Selector selector
        {
            get
            {
                if (null == mSelector && data.selector >= 0)
                {
                    mSelector = Selector.Create(data.selector);
                }
                return mSelector;
            }
        }

        public List<TargetObject> selection { get { return mSelection; } }

        public int camp { get; set; }

        public bool IsTarget(TargetObject t)
        {
            return null != t && t.valid && Relation.Is(camp, t.camp, targetRelation);
        }

        public override void Dispose()
        {
            base.Dispose();
            mSelector = null;
            mSelection.Clear();
            camp = 0;
        }
    }
}
