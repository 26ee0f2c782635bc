/*
 * Spawns a follow-up weapon of a configured id at the current weapon's position when that weapon
 * is destroyed. Hooked to onDestroy in Init, it copies the launch parameters into a new pooled
 * object, so the new weapon owns its own copy.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DorneLix.Adam.RW
{
    // spawn new ranged weapon trap when current one is destroyed
    public class SpawnNew : Processor
    {
        public int id;
        public bool spawnWhenDestroyOnHit;

        public SpawnNew()
            :base()
        {
        }

        public override void InitData(List<int> processorParams)
        {
            id = processorParams[0];
            spawnWhenDestroyOnHit = (processorParams[1] != 0);
        }
        
        public override void Init()
        {
            rangedWeapon.onDestroy += OnWeaponDestroy;
        }

        public override void Export(StringBuilder sb)
        {
            sb.AppendFormat("{0}|{1}", id, spawnWhenDestroyOnHit ? 1 : 0);
        }

        private void OnWeaponDestroy(bool destroyOnHit)
        {
            if (!valid)
                return;

            // An ending by hit spawns only when spawnWhenDestroyOnHit is set. Lifetime expiry
            // passes false and always spawns while the shooter is valid.
            if (destroyOnHit && !spawnWhenDestroyOnHit)
                return;

            RangedWeapon newRW = New();
            if (null == newRW)
            {
                Debug.LogError("spawn new ranged weapon trap failed, id:" + id);
                return;
            }
        }

        private RangedWeapon New()
        {
            RangedWeapon.Parameters parameters = RangedWeapon.Parameters.Alloc();
            // onDestroy runs before the system despawns the old weapon, so its parameters and
            // position are still intact here.
            parameters.Copy(rangedWeapon.parameters);
            return RangedWeapon.Create(id, 
                              rangedWeapon.shooter, 
                              rangedWeapon.target,
                              rangedWeapon.cachedTransform.position,
                              parameters);
        }
    }
}
