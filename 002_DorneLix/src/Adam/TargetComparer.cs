using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam.TargetComparer
{
    /// <summary>
    /// Nearest to the position given to Setup first. Setup returns the comparer for StableSort,
    /// and Reset drops what Setup kept.
    /// </summary>
    public class SortByDistance : IComparer<TargetObject>
    {
        Vector3 mPosition;

        public SortByDistance Setup(Vector3 position)
        {
            mPosition = position;
            return this;
        }

        public void Reset()
        {
            mPosition = Vector3.zero;
        }

        public int Compare(TargetObject x, TargetObject y)
        {
            return (x.position - mPosition).sqrMagnitude.CompareTo((y.position - mPosition).sqrMagnitude);
        }
    }

    /// <summary>
    /// Highest threat first; equal threat keeps the list order (the sort is stable).
    /// </summary>
    public class SortByAggro : IComparer<AggroSystem.Aggro>
    {
        Vector3 mPosition;

        public SortByAggro Setup(Vector3 position)
        {
            mPosition = position;
            return this;
        }

        public void Reset()
        {
            mPosition = Vector3.zero;
        }

        public int Compare(AggroSystem.Aggro x, AggroSystem.Aggro y)
        {
            return y.val.CompareTo(x.val);
        }
    }

    /// <summary>
    /// Ranks a skill's targets for the character: with an input direction, the target closest to
    /// that direction first; without one, the current target first, then the nearest.
    /// </summary>
    public class SortByInput : IComparer<TargetObject>
    {
        Character mCharacter;
        TargetObject mTarget;

        public SortByInput Setup(Character character, TargetObject target)
        {
            mCharacter = character;
            mTarget = target;
            return this;
        }

        public void Reset()
        {
            mCharacter = null;
            mTarget = null;
        }

        public int Compare(TargetObject x, TargetObject y)
        {
            Vector3 origin = mCharacter.position;
            Vector3 input = mCharacter.controller.inputFrame.direction;
            input.y = 0f;
            if (input.sqrMagnitude > 0f)
            {
                return Angle(input, x.position - origin).CompareTo(Angle(input, y.position - origin));
            }
            if (x != y && (x == mTarget || y == mTarget))
            {
                return x == mTarget ? -1 : 1;
            }
            return (x.position - origin).sqrMagnitude.CompareTo((y.position - origin).sqrMagnitude);
        }

        static float Angle(Vector3 from, Vector3 to)
        {
            to.y = 0f;
            return Vector3.Angle(from, to);
        }
    }
}
