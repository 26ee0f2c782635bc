/*
 * Pools tip widgets inside a grid and fades them in and out. Add takes a widget from the cache or
 * instantiates one, parents it to the grid and lists it as active. Each frame, Update counts down
 * durations, fades active widgets toward full alpha and disposing ones toward zero, and returns
 * fully faded widgets to the cache under this object.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI.Battle
{
    public class BattleTips : MonoBehaviour
    {
        /// <summary>
        /// Pool entry holding a duration in seconds, where a non-positive value means no timeout,
        /// and whether the widget is fading out.
        /// </summary>
        private class Widget
        {
            public UIWidget widget;
            public float duration;
            public bool disposing;

            public void Init(float duration)
            {
                this.duration = duration;
                this.disposing = false;
            }
        }

        public UIWidget widgetPrefab;
        public UIGrid grid;
        public float fadeSpeed = 15f;
        public int initialCount = 3;

        List<Widget> mWidgetCache = new List<Widget>();
        List<Widget> mActiveWidgets = new List<Widget>();

        /// <summary>
        /// The default of -1 never expires on its own, so the caller must use Remove. Cached
        /// widgets come back at alpha 0, because they only enter the cache after fully fading out.
        /// </summary>
        public UIWidget Add(float duration = -1f)
        {
            Widget widget;
            if (mWidgetCache.Count == 0)
            {
                widget = InstantiateWidget();
            }
            else
            {
                int last = mWidgetCache.Count - 1;
                widget = mWidgetCache[last];
                mWidgetCache.RemoveAt(last);
            }

            widget.Init(duration);
            mActiveWidgets.Add(widget);

            widget.widget.transform.parent = grid.transform;
            widget.widget.transform.Reset();

            grid.enabled = true;

            return widget.widget;
        }

        /// <summary>
        /// Marks the widget for fade-out, clears the caller's reference and returns true. Returns
        /// false if the widget isn't active.
        /// </summary>
        public bool Remove(ref UIWidget widget)
        {
            for (int i = 0; i < mActiveWidgets.Count; ++i)
            {
                if (mActiveWidgets[i].widget == widget)
                {
                    mActiveWidgets[i].disposing = true;
                    widget = null;
                    return true;
                }
            }

            return false;
        }

        #region Mono
        [ContextMenu("TestAdd")]
        void TestAdd()
        {
            Add(6);
        }

        [ContextMenu("TestRemove")]
        void TestRemove()
        {
            if (mActiveWidgets.Count > 0)
            {
                UIWidget t = mActiveWidgets[0].widget;
                Remove(ref t);
            }
        }

        void Awake()
        {
            for (int i = 0; i < initialCount; ++i)
            {
                mWidgetCache.Add(InstantiateWidget());
            }
        }

        void Update()
        {
            // Update duration
            for (int i = 0; i < mActiveWidgets.Count; ++i)
            {
                Widget d = mActiveWidgets[i];
                // Only positive durations count down, and crossing zero starts the fade-out.
                if (d.duration > 0 && (d.duration -= Time.deltaTime) <= 0)
                {
                    d.disposing = true;
                }
            }

            // Hide and remove disposing
            for (int i = mActiveWidgets.Count - 1; i >= 0; --i)
            {
                Widget d = mActiveWidgets[i];
                if (d.disposing)
                {
                    if (LerpAlpha(d.widget, false))
                    {
                        mActiveWidgets.RemoveAt(i);
                        mWidgetCache.Add(d);
                        d.widget.transform.parent = this.transform;
                    }
                }
                else
                {
                    LerpAlpha(d.widget, true);
                }
            }
        }
        #endregion

        Widget InstantiateWidget()
        {
            GameObject go = (GameObject)GameObject.Instantiate(widgetPrefab.gameObject);
            go.transform.parent = this.transform;
            go.transform.Reset();
            go.SetActive(true);

            Widget ret = new Widget();
            ret.widget = go.GetComponent<UIWidget>();
            ret.widget.alpha = 0;

            return ret;
        }

        /// <summary>
        /// Moves alpha toward the target by the fraction Time.deltaTime * fadeSpeed, snapping once
        /// within 0.01, and returns true when the target is reached. At 60 fps with speed 15 the
        /// fraction is 0.25, so a fade-in goes 0, 0.25, 0.44, 0.58 and so on.
        /// </summary>
        bool LerpAlpha(UIWidget widget, bool visible)
        {
            float to = visible ? 1.0f : 0.0f;
            float a = widget.alpha;
            bool done = Mathf.Abs(a - to) < 0.01f;
            if (!done)
            {
                a = Mathf.Lerp(a, to, Time.deltaTime * fadeSpeed);
                done = Mathf.Abs(a - to) < 0.01f;
                if (done)
                {
                    a = to;
                }
                widget.alpha = a;
            }

            return done;
        }
    }
}
