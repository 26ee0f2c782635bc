/*
 * Queues broadcast text and scrolls each message right to left across a background strip, one
 * message at a time. Add wraps the text in a Msg tied to the Config for its broadcast type, then
 * adds it to the end or the front of the queue. Each frame, Update does one of three things: it
 * moves the playing message toward the left edge at its Config speed, or it pops the queue head
 * after playInterval seconds and starts it through PlayMsg, or it hides the panel once the queue
 * is empty. The contentVisible setter fades the background tween and respects hideContent, and
 * RefreshPosition picks the strip's height and opacity from the scene state and the top panel.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using proto;


namespace DorneLix.UI
{
    public sealed class BroadcastMessagePanel : Panel
    {
        #region Inspector

        public UISprite background;
        public UILabel content;
        public int apprxFontWidth = 15;
        /// <summary>
        /// Gap in seconds before the next queued message starts. Update zeroes the timer while a
        /// message scrolls, so the gap is counted from the end of the previous message.
        /// </summary>
        public float playInterval = 1;

        /// <summary>
        /// Config of broadcast message set at inspector.
        /// </summary>
        public Config[] config = new Config[2];

        /// <summary>
        /// Configuration of a type broadcast message.
        /// </summary>
        [System.Serializable]
        public class Config
        {
            public Color color;

            /// <summary>
            /// Play order, the larger the value, the higher the priority.
            /// </summary>
            public int priority;

            public bool foldOut;

            /// <summary>
            /// Unit: px/s
            /// </summary>
            public float speed = 50;

            /// <summary>
            /// Content prefix, such as "Notice" for system message.
            /// </summary>
            public string prefix = string.Empty;
        }

        #endregion

        private List<Msg> m_msgList = new List<Msg>();
        /// <summary>
        /// Message currently scrolling, or null when the next queued message may start.
        /// </summary>
        private Msg m_playing;
        private float m_intervalTimer;

        private UITweener m_bgAlpha;
        private bool m_contentVisible;
        private bool m_hideContent;

        /// <summary>
        /// Repeated values are ignored. Turning on is refused while hideContent is set, but turning
        /// off always goes through. Turning on also shows the panel and refreshes its position.
        /// </summary>
        private bool contentVisible
        {
            set
            {
                if (m_contentVisible != value)
                {
                    if (!value || !hideContent)
                    {
                        m_contentVisible = value;
                        m_bgAlpha.Play(value);

                        if (value)
                        {
                            Show = true;
                            RefreshPosition();
                        }
                    }
                }
            }
        }

        protected override void OnEventSetup()
        {
            m_bgAlpha = GetComponentInChildren<TweenAlpha>();
        }


        protected override void OnInvisible()
        {
            base.OnInvisible();

            m_playing = null;
            // Starting the timer at playInterval lets the first Update after the panel returns pop
            // a queued message without waiting; the queue itself is kept.
            m_intervalTimer = playInterval;
        }

        /// <summary>
        /// Add a message to the list.
        /// </summary>
        /// <param name="bctype">Broadcast type.</param>
        /// <param name="msg">Message.</param>
        /// <param name="fake">If broadcast msg is fake, it won't be cleared by reset tutorial.</param>
        public void Add(eBroadcast bctype, string msg, bool fake = false, bool insert_front = false)
        {
            // Types outside the config array are dropped silently, because the array is indexed by
            // the enum's integer value.
            if ((int)bctype >= 0 && (int)bctype < config.Length
                && m_msgList != null)
            {
                if (bctype == eBroadcast.System)
                {
                    // The system prefix is reread from the string table on every add, overwriting
                    // whatever the inspector set.
                    this.config[(int)bctype].prefix = Table.StringTable.getValue("D_SYSTEM");
                }
                var config = this.config[(int)bctype];
                if (!insert_front)
                {
                    m_msgList.Add(new Msg(config, msg, fake));
                }
                else
                {
                    // Inserting at index 0 makes this the next message played, ahead of everything
                    // already queued.
                    m_msgList.Insert(0, new Msg(config, msg, fake));
                }

                if (!this.Show)
                {
                    this.Show = true;
                    RefreshPosition();
                }
                // A fake message that is playing is cut off; Update then counts playInterval up
                // from zero before popping the next message.
                if (m_playing != null && m_playing.fake)
                {
                    m_playing = null;
                }
            }
        }

        public void RemoveAll(bool fake)
        {
            // The index advances only when an item stays, because RemoveAt shifts later items
            // down. The message already playing is not touched.
            for (int i = 0; i < m_msgList.Count; )
            {
                if (m_msgList[i].fake == fake)
                {
                    m_msgList.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }
        }

        public bool hideContent
        {
            get { return m_hideContent; }
            set
            {
                if (m_hideContent != value)
                {
                    // Content is hidden before the flag changes, so the false write passes the
                    // setter's check under the old value. Clearing the flag leaves content hidden
                    // until the next PlayMsg.
                    contentVisible = false;
                    m_hideContent = value;
                }
            }
        }

        private void Update()
        {
            if (!IsSetUp) return;

            if (m_playing != null)
            {
                m_intervalTimer = 0;
                // The end point puts the label's centre half the strip plus half the label to the
                // left, so the label has fully left the strip. MoveTowards never overshoots, so x
                // lands on end exactly.
                float end = -(background.width + content.width) / 2;
                Vector3 pos = content.transform.localPosition;
                float x = Mathf.MoveTowards(pos.x, end, m_playing.Speed * Time.deltaTime);
                MoveTo(x);
                if (Mathf.Abs(x - end) <= 0.001f)
                {
                    m_playing = null;
                }
            }
            else if (m_msgList.Count > 0)
            {
                if ((m_intervalTimer += Time.deltaTime) < playInterval)
                {
                    return;
                }

                Msg msg = m_msgList[0];
                m_msgList.RemoveAt(0);
                PlayMsg(msg);
            }
            else
            {
                contentVisible = false;
                Show = false;
            }
        }

        private void PlayMsg(Msg msg)
        {
            this.m_playing = msg;

            content.text = msg.Value;
            // The start point mirrors the end point on the right. For a strip 800 wide and a label
            // 300 wide, the label travels from 550 to -550, which is 1100 px and takes 22 s at the
            // default 50 px/s.
            float start = (background.width + content.width) / 2;
            MoveTo(start);

            contentVisible = true;
        }

        private void MoveTo(float x)
        {
            var pos = content.transform.localPosition;
            pos.x = x;
            content.transform.localPosition = pos;

            RefreshPosition();
        }

        private void RefreshPosition()
        {
            Panel panel = UIManager.Instance.GetTopShowPanel();
            if (panel != null)
            {
                bool open_high_plane = false;

                // With no top panel, placement is left as it was. In battle the strip always sits
                // low at 408 with opacity 0.65. Elsewhere it moves to 540 at full opacity, unless
                // the top panel's type passes IsPanelBroadcastMessageCenter.
                if (GlobalVars.Instance.sceneState == eSceneState.kBattle)
                {
                    open_high_plane = false;
                }
                else
                {
                    open_high_plane = !PanelCollection.Instance.IsPanelBroadcastMessageCenter(panel.GetType());
                }

                m_bgAlpha.gameObject.transform.localPosition = new Vector3(0, open_high_plane ? 540 : 408, 0);
                background.alpha = open_high_plane ? 1f : 0.65f;
            }
        }

        private class Msg : System.IComparable<Msg>
        {
            public bool fake
            {
                get;
                private set;
            }

            public float Speed
            {
                get { return config.speed; }
            }

            public string Value
            {
                get
                {
                    // Builds label colour markup. A Config colour of (1, 0.5, 0) truncates to
                    // (255, 127, 0) and gives "[ff7f00]" + prefix + "[-]" + text, so only the
                    // prefix is tinted.
                    return string.Format("[{0:x2}{1:x2}{2:x2}]{3}[-]{4}",
                        (int)(255 * config.color.r),
                        (int)(255 * config.color.g),
                        (int)(255 * config.color.b),
                        config.prefix,
                        value);
                }
            }

            public Msg(Config config, string value, bool fake = false)
            {
                this.config = config;
                this.value = value;
                this.fake = fake;
            }

            /// <summary>
            /// Positive when this message has the higher priority, being the plain difference of
            /// the two priorities.
            /// </summary>
            public int CompareTo(Msg other)
            {
                return config.priority - other.config.priority;
            }

            private Config config;
            private string value;
        }
    }

}
