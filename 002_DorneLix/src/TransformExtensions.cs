using UnityEngine;

namespace DorneLix
{
    public static class TransformExtensions
    {
        /// <summary>
        /// Puts a transform just parented back to its parent's origin, unrotated and unscaled.
        /// </summary>
        public static void Reset(this Transform transform)
        {
            transform.localPosition = Vector3.zero;
            transform.localRotation = Quaternion.identity;
            transform.localScale = Vector3.one;
        }
    }
}
