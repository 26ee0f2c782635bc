/*
 * Abstract base for a stage evaluation condition: subclasses report conditionMet and may fill
 * battle statistics, and they share the battlefield and local-player accessors; desc looks up the
 * string for the record's description key.
 */
using proto;
using table;
using UnityEngine;

namespace DorneLix.Adam
{
	public abstract class  BattleEvaluate
	{
        protected BattleEvaluate() { }

        protected BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
        protected BattlePlayer player { get { return battlefield.player.mine; } }

        public int index;

        public StageEvaluteRecord record;
        public abstract bool conditionMet { get; }

        public virtual string desc { get { return DorneLix.Table.StringTable.getValue(record.desc); } }
        
        public virtual void Start() { }
        public virtual void OnDestroy() { }
        public virtual void Fill( BattleStatisticalData sd ) { }
	}
}
