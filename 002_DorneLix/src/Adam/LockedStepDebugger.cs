/*
 * Records and replays per-frame state to check that the fixed-step simulation gives the same
 * result twice. In Sample state, OnFrameEnd stores each frame's input for every player, plus the
 * world position and rotation of each entry in the updater list it is given. In Verify state,
 * OnFrameStart feeds the stored input back through a RecordSource one frame at a time, and
 * OnFrameEnd compares the new transforms against the stored ones and logs each mismatch. Init must
 * run before a session: it resets both cursors and, for Verify, redirects input so the recording
 * drives the simulation.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Adam.XInput;
using System;
using DorneLix.Equip;
using System.Linq;

namespace DorneLix.Adam {

    public class LockedStepDebugger {

        /// <summary>
        /// Mode read through GetState: None does nothing, Sample records, and Verify replays and
        /// compares.
        /// </summary>
        public enum State {
            None,
            Sample,
            Verify,
        }

        public State state { get { return mState; } set { mState = value; } }
        public int playerCount { get { return mPlayerCount; } }
        public int feedIndex { get { return mFeedIndex; } }
        public int verifyIndex { get { return mVerifyIndex; } }
        public List<FrameData> sampledData { get { return mSampledData; } }

        internal State mState;
        internal int mPlayerCount;
        /// <summary>
        /// Cursor into mSampledData for input replay; it and mVerifyIndex each stop advancing once
        /// they reach the sample count.
        /// </summary>
        internal int mFeedIndex;
        internal int mVerifyIndex;
        /// <summary>
        /// One entry per sampled logic frame, in frame order; a Verify Init keeps it so it can be
        /// replayed.
        /// </summary>
        internal List<FrameData> mSampledData = new List<FrameData>();

        public State GetState()
        {
            return State.None;
        }

        public void Init(int playerCount, ref SinkType sinkType, ref SourceType sourceType)
        {
            mPlayerCount = playerCount;
            mFeedIndex = 0;
            mVerifyIndex = 0;
            // Verify keeps the samples and selects no output sink and a record-driven source, so
            // input comes only from the recording; any other mode discards the old samples.
            if (GetState() == State.Verify)
            {
                sinkType = SinkType.None;
                sourceType = SourceType.RecordSource;
            }
            else
            {
                mSampledData.Clear();
            }
        }

        public void OnFrameStart()
        {
            if (GetState() == State.Verify && mFeedIndex < mSampledData.Count)
            {
                ISource src = InputSystem.Instance.inputProvider.source;
                if (src is RecordSource)
                {
                    RecordSource rec = src as RecordSource;
                    rec.Add(mSampledData[mFeedIndex].inputData);
                }
                // Advances even when the source is not a RecordSource, so the feed and verify
                // cursors stay frame-aligned.
                mFeedIndex++;
            }
        }

        public void OnFrameEnd(List<IUpdate> list)
        {
            if (GetState() == State.Sample)
            {
                var frameData = new FrameData(mPlayerCount);
                InputSystem.Instance.inputProvider.Current(frameData.inputData);
                // Entries that are not MonoBehaviours get a null placeholder, so transformData
                // index i always matches list index i; Verify relies on this.
                for (int i = 0; i < list.Count; ++i)
                {
                    IUpdate up = list[i];
                    if (up is MonoBehaviour)
                    {
                        Transform xform = (up as MonoBehaviour).transform;
                        var td = new TransformData(xform);
                        frameData.transformData.Add(td);
                    }
                    else
                    {
                        frameData.transformData.Add(null);
                    }
                }
                mSampledData.Add(frameData);
            }
            else if (GetState() == State.Verify && mVerifyIndex < mSampledData.Count)
            {
                var frameData = mSampledData[mVerifyIndex];
                // A count mismatch means the updater list differs from the sampled one, so the
                // per-entry checks are skipped for that frame.
                if (frameData.transformData.Count != list.Count)
                {
                    Debug.LogError(string.Format("frame:{0}, frameData.transformData.Count({1}) != list.Count({2})"
                        , mVerifyIndex, frameData.transformData.Count, list.Count));
                }
                else
                {
                    for (int i = 0; i < list.Count; ++i)
                    {
                        var td = frameData.transformData[i];
                        IUpdate up = list[i];
                        if (up is MonoBehaviour && null == td)
                        {
                            Debug.LogError(string.Format("frame:{0}, up({1}) is MonoBehaviour && null == td"
                                , mVerifyIndex, i));
                        }
                        else if (!(up is MonoBehaviour) && null != td)
                        {
                            Debug.LogError(string.Format("frame:{0}, !(up({1}) is MonoBehaviour) && null != td"
                                , mVerifyIndex, i));
                        }
                        else if (up is MonoBehaviour)
                        {
                            Transform xform = (up as MonoBehaviour).transform;
                            // Unity's Vector3 and Quaternion equality operators are approximate,
                            // so only drift beyond their small tolerance is logged; the logged
                            // distance shows its size.
                            if (xform.position != td.pos)
                            {
                                Debug.LogError(string.Format("frame:{0}, {1}, xform.position({2}) != td.pos({3}), error:{4}"
                                    , mVerifyIndex, xform.name, xform.position.ToString("G4"), td.pos.ToString("G4")
                                    , Vector3.Distance(xform.position, td.pos)));
                            }
                            if (xform.rotation != td.rot)
                            {
                                Debug.LogError(string.Format("frame:{0}, {1}, xform.rotation({2}) != td.rot({3})"
                                    , mVerifyIndex, xform.name, xform.rotation.eulerAngles, td.rot.eulerAngles));
                            }
                        }
                    }
                }

                // Advances after mismatches as well, so one bad frame does not hold up the
                // comparison of later frames.
                mVerifyIndex++;
            }
        }

        /// <summary>
        /// World-space pose of one updater at the end of a sampled frame.
        /// </summary>
        public class TransformData {

            public TransformData(Transform t)
            {
                pos = t.position;
                rot = t.rotation;
            }
            public Vector3 pos;
            public Quaternion rot;
        }

        public class FrameData {

            public FrameData(int playerCount)
            {
                // One input slot per player, filled by the input provider's Current call.
                inputData = new InputData[playerCount];
                transformData = new List<TransformData>();
            }

            public InputData[] inputData;
            public List<TransformData> transformData;
        }

    }
}
