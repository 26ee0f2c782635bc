/*
 * Shows a mm:ss battle clock. By default it displays the elapsed time from BattleTimeManager. Once
 * a BattleTimeout event arrives, it shows the event's value as a countdown instead, coloured
 * yellow above 10 seconds and red otherwise.
 */
using System;
using UnityEngine;
using DorneLix.Adam;

namespace DorneLix.UI.Battle
{
    public class BattleUITimers : MonoBehaviour
    {
        [System.Serializable]
        public class Timer : System.Object
        {
            public UIWidget widget;
            public UILabel minLabel;
            public UILabel sep;
            public UILabel secLabel;

            bool mEnable = false;
            int mLastMin = 0;
            int mLastSec = 0;
            Color mColor = Color.white;

            /// <summary>
            /// The labels are recoloured only when the colour differs from the last one set.
            /// </summary>
            public Color color
            {
                set
                {
                    if (mColor != value)
                    {
                        mColor = value;
                        minLabel.color = value;
                        sep.color = value;
                        secLabel.color = value;
                    }
                }
            }

            /// <summary>
            /// Splits whole seconds into minutes and seconds (125 gives 02:05) and rewrites the
            /// labels only on a change. The first change enables the fade-in; because the cached
            /// values start at 0, a time of 0 alone never enables it.
            /// </summary>
            public void Update(int time)
            {
                int token_min = time / 60;
                int token_sec = time % 60;

                if (token_min != mLastMin || token_sec != mLastSec)
                {
                    mLastMin = token_min;
                    mLastSec = token_sec;
                    minLabel.text = token_min.ToString("D2");
                    secLabel.text = token_sec.ToString("D2");

                    mEnable = true;
                }

                if (mEnable)
                {
                    widget.alpha = Mathf.Lerp(widget.alpha, 1.0f, Time.deltaTime * 15.0f);
                }
            }
        }

        public Timer timer;

        private int mBattleTimeout = 0; // 战斗倒计时
        private bool mCountdownMode = false;  // 是否处于倒计时模式

        void Awake()
        {
            // add listener
            GameEvent.Subscribe(GameEvent.BattleTimeout, OnBattleTimeout);
        }

        void OnDestroy()
        {
            // remove listener
            GameEvent.Unsubscribe(GameEvent.BattleTimeout, OnBattleTimeout);
        }

        // Update is called once per frame
        void Update()
        {
            if (mCountdownMode)
            {
                int time = Mathf.Max(0, mBattleTimeout);
                timer.Update(time);

                timer.color = time > 10 ? Color.yellow : Color.red;
            }
            else if (null != BattleTimeManager.Instance)
            {
                int time = (int)BattleTimeManager.Instance.battleTime;

                timer.Update(time);
            }
        }

        void OnBattleTimeout(int e, object[] p)
        {
            // The payload's first element is read as an int of remaining seconds. It only changes
            // with further events, and nothing in this class leaves countdown mode.
            mBattleTimeout = (int)p[0];
            mCountdownMode = true;
        }
    }
}
