/*
 * Abstract base for the actions a trigger runs. Its factory maps the type names Explode, SpawnNew
 * and ProcessTarget, ignoring case, to new instances and returns null for any other name. The
 * protected properties read through to the owning weapon's parameters and validity, so a processor
 * needs rangedWeapon set before they are used.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Text;

namespace DorneLix.Adam.RW
{
    public abstract class Processor
    {
        public abstract void InitData(List<int> processorParams);
        public abstract void Init();
        public abstract void Export(StringBuilder sb);

        public RangedWeapon rangedWeapon;
        public Trigger trigger;

        public static Processor Create(string type)
        {
            if (string.Compare(type, "Explode", true) == 0)
                return new Explode();
            if (string.Compare(type, "SpawnNew", true) == 0)
                return new SpawnNew();
            if (string.Compare(type, "ProcessTarget", true) == 0)
                return new ProcessTarget();
            return null;
        }

        protected Skill skill
        {
            get { return rangedWeapon.parameters.skill; }
        }

        protected IList<int> skillEffects
        {
            get { return rangedWeapon.parameters.skillEffects; }
        }

        protected bool valid
        {
            get { return rangedWeapon.valid; }
        }
    }
}
