/*
 * An event set whose result comes from the world boss cache in the battle config, not from its
 * child nodes. Whenever a child's result changes, that child is recorded as both the key node and
 * the last node. The set's result becomes Victory when the cache marks the last kill and Failure
 * otherwise. A missing cache logs an error and yields None.
 */
namespace DorneLix.Adam.BattleEvents
{
    public class WorldBossSet : EventSet
    {
        public BattleSceneManager battleScene { get { return BattleSceneManager.Instance; } }

        EventNode mResultNode;

        public WorldBossSet()
        {
        }

        public override BattleEvent battleEvent
        {
            get
            {
                return BattleEvent.WorldBossSet;
            }
        }

        /// <summary>
        /// The child's own battleResult argument is not used; only which node changed is kept
        /// before the result is derived.
        /// </summary>
        protected override void OnNodeResultChanged(BattleResult battleResult, EventNode keyNode)
        {
            mResultNode = keyNode;
            lastNode = keyNode;

            SetResult(DeriveResult(), this);
        }

        BattleResult DeriveResult()
        {
            var cache = battleScene.battleConfig.worldBossCache;

            if (null == cache)
            {
                UnityEngine.Debug.LogError("EventSet must have world boss cache");
                return BattleResult.None;
            }
            
            return cache.is_last_kill ? BattleResult.Victory : BattleResult.Failure;
        }
    }
}
