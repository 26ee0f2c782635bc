/*
 * A movement component that, after Strike, moves the character a given distance along a direction,
 * spread evenly over t seconds. A distance of 1 with t of 0.25 gives a speed of 4, so a 0.02 s
 * step moves 0.08.
 */
using UnityEngine;

namespace DorneLix.Adam
{
    public class adamStrike : MovementSystem.Component
    {
        private float m_timer;
        private float m_v;
        private Vector3 m_direction;
        /// <summary>
        /// Length of each strike in seconds; Strike divides by it, so it must not be zero.
        /// </summary>
        public float t = 0.25f;

        public adamStrike()
            : base()
        {
        }

        /// <summary>
        /// Ignored while disabled, and calling it again restarts the strike. The direction is not
        /// normalized, so its length scales the distance covered.
        /// </summary>
        public void Strike(float distance, Vector3 direction)
        {
            if (enabled)
            {
                m_timer = t;
                m_v = distance / t;
                m_direction = direction;
            }
        }

        /// <summary>
        /// Implements MovementSystem.Component
        /// </summary>
        public override void Init()
        {
            Clear();
        }

        /// <summary>
        /// Implements MovementSystem.Component
        /// </summary>
        public override Vector3 Update()
        {
            // Each step moves m_v times the step length for as long as the timer is positive;
            // after that the component adds nothing.
            if (m_timer > 0)
            {
                m_timer -= TUpdater.deltaTime;
                return m_direction * m_v * TUpdater.deltaTime;
            }
            return Vector3.zero;
        }

        /// <summary>
        /// Implements MovementSystem.Component
        /// </summary>
        public override void Clear()
        {
            // Zeroing the timer ends any strike in progress at once.
            m_timer = m_v = 0;
            m_direction = Vector3.zero;
        }
    }
}
