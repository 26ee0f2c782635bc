/*
 * Shows a trail of pooled arrow effects from the local player's hero to a target position while
 * guiding is on. The Active methods set the target and switch guiding on. Each CUpdate places one
 * arrow per whole unit of distance and returns spare arrows to the pool. RDeActive stops guiding,
 * plays the end animation and particle, and returns every arrow.
 */
using UnityEngine;
using System.Collections.Generic;
namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW RoutePoint")]
    public class RoutePoint : Widget
    {
        /// <summary>
        /// While this is false, CUpdate returns at once and leaves the arrows as they are, so
        /// RDeActive returns them itself.
        /// </summary>
        bool guide;

        public Animator animator;
        public ParticleSystem endParticle;
        Vector3 targetPosition;

        [System.NonSerialized]
        public List<Transform> arrowList = new List<Transform>();

        [Widget.EventMethod]
        public void Active(Rig sourceRig, Rig.Event e, params object[] p)
        {
            RActive(null);
        }

        [Widget.EventMethod]
        public void ActiveWithoutEffect(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Same as RActive(null), except that the animator object is left untouched.
            targetPosition = transform.position;
            guide = true;
        }

        [Widget.EventMethod]
        public void DeActive(Rig sourceRig, Rig.Event e, params object[] p)
        {
            RDeActive();
        }

        public void RActive(Transform otherTransform, bool show_animator = true)
        {
            if(otherTransform == null)
            {
                targetPosition = transform.position;
            }
            else
            {
                targetPosition = otherTransform.position;
            }

            guide = true;

            animator.gameObject.SetActive(show_animator);
        }

        public void RDeActive()
        {
            guide = false;
            animator.SetBool("End Trigger", true);
            endParticle.Play();
            targetPosition = transform.position;
            OnDespawned();
        }

        public override void CUpdate()
        {
            if (!guide)
                return;

            var _atkBO = BattlefieldManager.Instance.player.mine;

            Vector3 dis = targetPosition - _atkBO.hero.renderObject.position;

            int i = 1;
            // Example: at a distance of 3.5 the loop places arrows 1 to 3 and ends with i = 4.
            for (; i < dis.magnitude; ++i)
            {
                if (arrowList.Count < i)
                {
                    var arrow = SpawnPoolManager.Instance.vfxPool.SpawnVfx(70, cachedTransform);
                    arrow.Reset();
                    arrowList.Add(arrow);
                }

                // The offset subtracts the fractional part of real time, so each arrow slides
                // toward the target over one second and then jumps back one unit, in a loop.
                arrowList[i - 1].position = targetPosition - dis.normalized * (i - Time.realtimeSinceStartup + (int)Time.realtimeSinceStartup);

                arrowList[i - 1].rotation = Quaternion.LookRotation(dis);
            }

            // Arrows beyond the needed count go back to the pool and are removed from the list; at
            // a distance of 1 or less, every arrow goes.
            for (int j = i - 1; j < arrowList.Count; ++j)
            {
                SpawnPoolManager.Instance.vfxPool.DespawnToPool(arrowList[j]);
            }

            if (i - 1 < arrowList.Count)
            {
                arrowList.RemoveRange(i - 1, arrowList.Count - i + 1);
            }
        }

        private void OnDespawned()
        {
            for (int i = 0; i < arrowList.Count; ++i)
            {
                SpawnPoolManager.Instance.vfxPool.DespawnToPool(arrowList[i]);
            }

            arrowList.Clear();
        }
    }
}
