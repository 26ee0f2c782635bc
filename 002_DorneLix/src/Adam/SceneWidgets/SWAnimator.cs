/*
 * Sets the Animator trigger parameter named "Trigger" whenever a rig event calls its event method,
 * using a hash computed once per instance.
 */
using UnityEngine;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW SWAnimator")]
    public class SWAnimator : Widget
    {
        private Animator m_animator;
        private int m_trigger = Animator.StringToHash("Trigger");
        void Awake()
        {
            m_animator = GetComponent<Animator>();
        }

        [Widget.EventMethod]
        public void OnAnimatorTrigger(Rig sourceRig, Rig.Event e, params object[] p)
        {
            m_animator.SetTrigger(m_trigger);
        }
    }
}
