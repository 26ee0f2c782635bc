using System;
using UnityEngine;
using DorneLix.Adam.Motion;

namespace DorneLix.Adam.XInput
{
    /// <summary>
    /// Takes one InputData from the touch recognizer per sample: the motion its translator reads
    /// from the gestures, the drag distance, and the drag or swipe direction turned into a world
    /// direction on the ground as seen by the main camera. The battle buttons' requests (a skill,
    /// a partner call, a hero switch, the growable skill) go into the next sample only.
    /// </summary>
    public class InputSampler : MonoBehaviour
    {
        [NonSerialized]
        public TouchRecognizer recognizer;

        private InputData mInputData = InputData.Default;
        private int mCastSkill = -1;
        private int mCallPartnerIndex = -1;
        private int mSwitchIndex = -1;
        private bool mGrowableSkill;

        public InputData inputData
        {
            get { return mInputData; }
        }

        /// <summary>
        /// Holding (charging) is recognized only while the hold recognizer is on.
        /// </summary>
        public bool enableHolding
        {
            get { return null != recognizer && recognizer.holdRecognizer.enabled; }
            set { if (null != recognizer) recognizer.holdRecognizer.enabled = value; }
        }

        /// <summary>
        /// While input is disabled the sample is marked disabled and carries nothing, and pending
        /// button requests are dropped.
        /// </summary>
        public void CFixedUpdate()
        {
            mInputData = InputData.Default;
            if (!InputSystem.enabled)
            {
                mInputData.disabled = true;
                mCastSkill = mCallPartnerIndex = mSwitchIndex = -1;
                mGrowableSkill = false;
                return;
            }

            if (null != recognizer)
            {
                recognizer.CFixedUpdate();
                mInputData.motion = recognizer.motion;
                mInputData.displace = recognizer.displace;
                mInputData.direction = WorldDirection(recognizer.direction);
            }

            mInputData.skillKey = mCastSkill;
            mInputData.callPartnerIndex = mCallPartnerIndex;
            mInputData.switchIndex = mSwitchIndex;
            mInputData.growableSkill = mGrowableSkill;
            mCastSkill = mCallPartnerIndex = mSwitchIndex = -1;
            mGrowableSkill = false;
        }

        public void OnEndOfFrame()
        {
            if (null != recognizer)
                recognizer.OnEndOfFrame();
        }

        public void SetCastSkill(int key)
        {
            mCastSkill = key;
        }

        public void SetCallPartnerIndex(int index)
        {
            mCallPartnerIndex = index;
        }

        public void SetSwitchIndex(int index)
        {
            mSwitchIndex = index;
        }

        public void SetCastGrowableSkill()
        {
            mGrowableSkill = true;
        }

        /// <summary>
        /// Screen up is the camera's forward on the ground and screen right its right: swiping up,
        /// (0,1), is 90 degrees, and turning the camera's right by -90 degrees about up gives its
        /// forward. Without a camera, screen x and y are world x and z.
        /// </summary>
        static Vector3 WorldDirection(Vector2 screenDirection)
        {
            if (screenDirection == Vector2.zero)
                return Vector3.zero;
            Camera camera = Camera.main;
            if (null == camera)
                return new Vector3(screenDirection.x, 0f, screenDirection.y).normalized;
            float angle = Mathf.Atan2(screenDirection.y, screenDirection.x) * Mathf.Rad2Deg;
            Vector3 right = camera.transform.right;
            right.y = 0f;
            return (Quaternion.AngleAxis(-angle, Vector3.up) * right).normalized;
        }
    }
}
