/*
 * Counts attack hits a hero lands since it was last hit, in single-player PVE only. In other
 * battle modes Listen subscribes nothing and comboCount stays at zero.
 */
namespace DorneLix.Adam
{
    using proto;
    using UnityEngine;

    public class ComboHit : MonoBehaviour
    {
        public int comboCount { get; private set; }

        public void Listen(Character hero)
        {
            if (BattlefieldManager.Instance.battleType == BattleType.PVE && !BattlefieldManager.Instance.Multiplayer)
            {
                hero.events.Subscribe(CharacterEvents.Event.OnAttackHit, OnHit);
                hero.events.Subscribe(CharacterEvents.Event.OnBeHit, OnBeHit);
            }
        }

        private void OnHit(TargetObject targetObject, int[] p)
        {
            ++comboCount;
        }

        private void OnBeHit(TargetObject targetObject, int[] p)
        {
            comboCount = 0;
        }

        void Reset()
        {
        }
    }
}
