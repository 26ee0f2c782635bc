/*
 * Shows a dialog with a title, a body and up to two buttons. OnShow takes the button actions and
 * texts from its argument array. While the panel lives, the InteractMsgUpdate event drives Fresh,
 * which for world boss messages rewrites the title and body from string table keys chosen by
 * WorldBossManager's message index. The subscription made in OnEventSetup is removed in OnDestroy.
 */
using System;
using UnityEngine;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Interact;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.SDK;

using proto;

namespace DorneLix.UI.Interact
{
    public class InteractMessagePanel : Panel
    {
        public UILabel lbTitle;
        public UILabel lbContent;
        public GameObject objBtn1;
        public GameObject objBtn2;
        public UIGrid grid;

        /// <summary>
        /// Holds the pair of actions passed in p[0]; first runs from objBtn1 and second from
        /// objBtn2.
        /// </summary>
        InteractUtility.DelegateSet mSet;

        Action mAction1;
        Action mAction2;
        object mP;

        protected override void OnEventSetup()
        {
            GameEvent.Subscribe(GameEvent.InteractMsgUpdate, Fresh);
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.InteractMsgUpdate, Fresh);
        }

        public override void OnShow(object[] p)
        {
            // Each argument is optional by position: p[0] is the actions, p[1] the title and p[2]
            // the content. A missing entry leaves the previous actions or text in place, while a
            // null or empty string hides that label.
            if (p.Length > 0)
            {
                mSet = (InteractUtility.DelegateSet)p[0];
                mAction1 = mSet.first;
                mAction2 = mSet.second;
            }
            if (p.Length > 1)
            {
                string title = (string)p[1];
                if (string.IsNullOrEmpty(title))
                {
                    lbTitle.gameObject.SetActive(false);
                }
                else
                {
                    lbTitle.gameObject.SetActive(true);
                    lbTitle.text = title;
                }
            }
            if (p.Length > 2)
            {
                string content = (string)p[2];
                if (string.IsNullOrEmpty(content))
                {
                    lbContent.gameObject.SetActive(false);
                }
                else
                {
                    lbContent.gameObject.SetActive(true);
                    lbContent.text = content;
                }
            }

            // A button appears only when its action is non-null, so a set with a single action
            // gives a one-button dialog.
            objBtn1.SetActive(null != mAction1);
            objBtn2.SetActive(null != mAction2);

            if (null != mAction1)
            {
                // The handler calls the field, not a captured copy, so it runs whichever action
                // the field holds at click time.
                UIEventListener.Get(objBtn1).onClick = (GameObject go) =>
                {
                    mAction1();
                };
            }
            if (null != mAction2)
            {
                UIEventListener.Get(objBtn2).onClick = (GameObject go) =>
                {
                    mAction2();
                };
            }

            // Setting repositionNow lets the grid re-lay out whichever buttons remain active.
            grid.repositionNow = true;
        }

        void Fresh(int e, object[] p)
        {
            // Event payload: p[0] is a boxed int type. For WORLDBOSS, p[1] must be a boxed
            // ulong and p[2] a boxed int; unboxing any other type throws InvalidCastException.
            InteractUtility.MessageType type = (InteractUtility.MessageType)(int)p[0];
            switch(type)
            {
                case InteractUtility.MessageType.WORLDBOSS:
                {
                    ulong hp = (ulong)p[1];
                    int count = (int)p[2];
                    FreshWorldBoss(hp, count);
                    break;
                }
            }
        }

        void FreshWorldBoss(ulong leftHp, int count)
        {
            int index = WorldBossManager.Instance.GetMessageIndex();
            // An index out of range leaves the title and content as they were, but the buttons
            // below are still updated.
            if (index >= 0 && index < InteractUtility.Message.WorldBoss.titles.Length)
            {
                lbTitle.text = StringTable.getValue(InteractUtility.Message.WorldBoss.titles[index]);

                string contentStr = StringTable.getValue(InteractUtility.Message.WorldBoss.contents[index]);

                // Each message's format string takes different arguments: indices 0 and 1 get the
                // count as {0} and the formatted remaining HP as {1}, index 2 gets only the HP,
                // and index 3 gets only the count.
                switch (index)
                {
                    case 0:
                    case 1:
                        lbContent.text = string.Format(contentStr, count, InteractUtility.FormatDamage(leftHp));
                        break;
                    case 2:
                        lbContent.text = string.Format(contentStr, InteractUtility.FormatDamage(leftHp));
                        break;
                    case 3:
                        lbContent.text = string.Format(contentStr, count);
                        break;
                }
            }

            // The first button shows for every index below 3, including a negative one; the second
            // button always shows.
            objBtn1.SetActive(index < 3);
            objBtn2.SetActive(true);

            grid.repositionNow = true;
        }
    }
}
