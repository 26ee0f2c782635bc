/*
 * Runs a row of tabs with a sliding highlight, the apron, that moves under the chosen tab. From
 * the editor, Execute clones or deletes tab and separator children to reach tabNum tabs, lays out
 * both grids again and resizes the background. At runtime Awake caches the cell width, snaps the
 * apron to tab 0 and hooks each tab's click to OnSelected. OnSelected reports a changed index and
 * tweens the apron there, and Init sets the callback and the starting tab.
 */
using System;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Apron tabs.
    /// </summary>
    [ExecuteInEditMode]
    public class ApronTabs : MonoBehaviour
    {
        [Range(2, 10)] public int tabNum = 2;
        public UIGrid tabGrid;
        public UIGrid sepGrid;
        public TweenPosition apronTweener;
        public UIWidget background;

        private int mWidth;
        private int mApronPos;
        private Action<int> mOnSelected; 

        [ContextMenu("Execute")]
        void Execute()
        {
            tabNum = Mathf.Clamp(tabNum, 2, 10);

            int tabCount = tabGrid.transform.childCount;
            if (tabCount < 2)
            {
                throw new Exception("tabCount == 2");
            }

            // Separators sit between tabs, so n tabs need n - 1 of them; each pass below adds or
            // removes one of each to keep that.
            if (sepGrid.transform.childCount != (tabCount - 1))
            {
                throw new Exception("sepGrid.transform.childCount != tabCount - 1");
            }

            for (int i = 0; i < tabNum - tabCount; i++)
            {
                Append(tabGrid.transform, "tab_" + tabGrid.transform.childCount);
                Append(sepGrid.transform, "line");
            }

            for (int i = 0; i < tabCount - tabNum; i++)
            {
                RemoveLast(tabGrid.transform);
                RemoveLast(sepGrid.transform);
            }

            tabGrid.Reposition();
            sepGrid.Reposition();
            background.width = tabNum * mWidth;

            UpdateApronPosition(0, true);

            RegisterCallbacks();
        }

        void Append(Transform xform, string n)
        {
            // The first child is the template, so each grid must keep at least one child.
            GameObject go = (GameObject)Instantiate(xform.GetChild(0).gameObject);
            go.name = n;
            go.transform.parent = xform;
            go.transform.Reset();
        }

        void RemoveLast(Transform xform)
        {
            Transform tf = xform.GetChild(xform.childCount - 1);
            // DestroyImmediate drops the child at once, so the next GetChild and the later
            // Reposition no longer see it.
            DestroyImmediate(tf.gameObject);
        }

        void Awake()
        {
            mWidth = (int)tabGrid.cellWidth;
            mApronPos = 0;
            UpdateApronPosition(0, true);
            RegisterCallbacks();
        }

        void RegisterCallbacks()
        {
            for (int i = 0; i < tabGrid.transform.childCount; i++)
            {
                GameObject go = tabGrid.transform.GetChild(i).gameObject;
                int index = i;        // closure capture
                // Each handler holds its own copy because a C# for loop shares one variable, so
                // capturing i would make every tab report childCount. Assigning onClick replaces
                // any earlier handler, so Awake and Execute can both call this.
                UIEventListener.Get(go).onClick = (g) =>
                    {
                        OnSelected(index);
                    };
            }
        }

        void OnSelected(int pos)
        {
            // An enabled tweener is treated as a slide still playing, so clicks during it are
            // dropped.
            if (apronTweener.isActiveAndEnabled)
            {
                return;     // in playing
            }

            int tabCount = tabGrid.transform.childCount;
            pos = Mathf.Clamp(pos, 0, tabCount);
            if (pos != mApronPos)
            {
                if (null != mOnSelected)
                {
                    mOnSelected(pos);
                }

                UpdateApronPosition(pos, false);
            }
        }

        int Offset(int pos)
        {
            int tabCount = tabGrid.transform.childCount;

            // Centres the apron on the row: with 3 tabs of width 100, tabs 0, 1 and 2 give -100, 0
            // and 100.
            return (2 * pos - tabCount + 1) * mWidth / 2;
        }

        void UpdateApronPosition(int pos, bool immediate)
        {
            Vector3 offsetFrom = new Vector3(Offset(mApronPos), 0, 0);
            Vector3 offsetTo = new Vector3(Offset(pos), 0, 0);

            // Rewinding and stopping first means each move starts from the stored tab's position.
            apronTweener.ResetToBeginning();
            apronTweener.enabled = false;
            if (!immediate)
            {
                apronTweener.transform.localPosition = offsetFrom;
                apronTweener.from = offsetFrom;
                apronTweener.to = offsetTo;
                apronTweener.PlayForward();
            }
            else
            {
                apronTweener.transform.localPosition = offsetTo;
            }

            mApronPos = pos;
        }

        public void Init(int initialTab, Action<int> onSelected)
        {
            mOnSelected = onSelected;
            // Clamped into 0..childCount - 1, so an out-of-range start picks the first or last
            // tab; unlike OnSelected, the callback fires even if the tab is unchanged.
            initialTab = Mathf.Clamp(initialTab, 0, tabGrid.transform.childCount - 1);
            UpdateApronPosition(initialTab, true);
            if (null !=  mOnSelected)
            {
                mOnSelected(initialTab);
            }
        }
    }
}
