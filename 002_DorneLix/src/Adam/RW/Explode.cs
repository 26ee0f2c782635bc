using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DorneLix.Adam.RW
{
    /// <summary>
    /// When its trigger fires, sets off another ranged weapon (the explosion) where this one is,
    /// from the same shooter with a copy of its settings.
    /// </summary>
    public class Explode : Processor
    {
        public int id;

        /// <summary>
        /// Expects one entry: the id of the weapon to set off.
        /// </summary>
        public override void InitData(List<int> processorParams)
        {
            id = processorParams[0];
        }

        public override void Init()
        {
            trigger.onTrigger += OnTrigger;
        }

        public override void Export(StringBuilder sb)
        {
            sb.AppendFormat("{0}", id);
        }

        private void OnTrigger(TargetObject target)
        {
            if (!valid)
                return;
            RangedWeapon.Parameters parameters = RangedWeapon.Parameters.Alloc();
            parameters.Copy(rangedWeapon.parameters);
            if (null == RangedWeapon.Create(id, rangedWeapon.shooter, target, rangedWeapon.cachedTransform.position, parameters))
                Debug.LogError("ranged weapon explosion failed, id:" + id);
        }
    }
}
