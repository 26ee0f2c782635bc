/*
 * Base for weapon motion. Subclasses move the logical transform in CFixedUpdate and then call the
 * base method, which passes the pose to a MovementInterpolator; Update applies that interpolator
 * to the render object every frame. Init resets velocity and marks the first update, which
 * RangedWeapon then skips.
 */
using System.Text;
using UnityEngine;

namespace DorneLix.Adam.RW
{
    public abstract class Trajectory : MonoBehaviour
    {
        public RangedWeapon rangedWeapon;

        [System.NonSerialized]
        public bool firstUpdateSinceInit;

        /// <summary>
        /// Returning false leaves the object inactive after RangedWeapon.Init, so the subclass has
        /// to activate it itself.
        /// </summary>
        public virtual bool activeAfterInit
        {
            get { return true; }
        }

        public virtual void InitData()
        {
        }

        public virtual void Init()
        {
            firstUpdateSinceInit = true;
            velocity = Vector3.zero;
        }

        public Vector3 velocity
        {
            get;
            set;
        }

        public TargetObject target
        {
            get { return rangedWeapon.target; }
        }

        public Transform cachedTransform
        {
            get { return rangedWeapon.cachedTransform; }
        }

        public RangedWeaponSystem rws
        {
            get { return RangedWeaponSystem.Instance; }
        }

        MovementInterpolator mInterpolator;
        public MovementInterpolator interpolator
        {
            get
            {
                return mInterpolator;
            }
        }
        
        protected virtual void Awake()
        {
            // A missing render object is only logged; the interpolator is still built with null.
            Transform renderObject = RenderObjectTool.Find(gameObject);
            if (null == renderObject)
            {
                Debug.LogError(string.Format("rw {0} doesn't have a render object", name));
            }

            mInterpolator = new MovementInterpolator(renderObject);
        }

        protected virtual void Update()
        {
            mInterpolator.RenderUpdate();
        }

        public virtual void CFixedUpdate()
        {
            mInterpolator.CFixedUpdate(cachedTransform.position, cachedTransform.rotation);
        }

        public abstract void Export(StringBuilder sb);
    }
}
