/*
 * Shows a TipsPanel tooltip for this object, either on click or on press-and-hold, depending on
 * tipsHyperlink. On press with need_press_delay, PressTime runs every 0.01 s and adds 0.01 to
 * on_press_time, and once that reaches 0.3 the panel is loaded asynchronously through UIManager.
 * Release stops the timer, treats a shorter hold as a plain press, closes any open tip and resets
 * the counter. The Onpress flag is shared with the load callbacks, so a panel that arrives after
 * release is closed right away. The text comes from the string table when dict is set, else from
 * tipsText.
 */
using System;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    [RequireComponent(typeof(BoxCollider))]
    public class ButtonTips : MonoBehaviour
    {
        public delegate void OnTipsShowDelegate();
        public delegate void OnPressDelegate();
        public delegate void OnShowTipsPanelFinishedCallBack(TipsPanel p);

        public string dict;
        [NonSerialized] public string tipsText = string.Empty;

        public TipsPanel.ePivot tipsPivot;
        public TipsPanel.eType tipsType;
        public OnTipsShowDelegate onTipsShow;
        public OnPressDelegate on_press_delegate;
        public OnShowTipsPanelFinishedCallBack FinishedCallBack;
        public int one_line_label_num = 10; 
        public bool need_press_delay = true;
        public TipsPanel.eHyperlink tipsHyperlink;

        TipsPanel tips;
        bool Onpress;
        [HideInInspector]
        public bool can_show_tips = true; // 是否可以提示
        /// <summary>
        /// Starts just above zero and grows by a fixed 0.01 per PressTime call, so 0.3 is reached
        /// after 30 calls (0.001 + 30 × 0.01 = 0.301) rather than by measured time.
        /// </summary>
        float on_press_time = 0.001f;

        void Awake()
        {
            SetEventListner();
        }

        public void SetEventListner()
        {
            UIEventListener listener = UIEventListener.Get(gameObject);
            // Only fills an empty slot, so handlers set elsewhere are kept. SetTriggerType
            // overwrites both slots instead.
            if (tipsHyperlink == TipsPanel.eHyperlink.hyperlink && listener.onClick == null)
            {
                listener.onClick = OnTipsClick;
            }
            else if (tipsHyperlink == TipsPanel.eHyperlink.tips && listener.onPress == null)
            {
                listener.onPress = OnTipsPress;
            }
        }

        public void RemoveClick()
        {
            UIEventListener listener = UIEventListener.Get(gameObject);
            if (listener.onClick != null)
            {
                listener.onClick = null;
            }
        }

        // 获取当前需要将什么事件注册到回调中
        public void SetTriggerType(TipsPanel.eHyperlink triggerType)
        {
            if (triggerType == TipsPanel.eHyperlink.hyperlink)
            {
                UIEventListener.Get(gameObject).onClick = OnTipsClick;
                UIEventListener.Get(gameObject).onPress = null;
            }
            else if (triggerType == TipsPanel.eHyperlink.tips)
            {
                UIEventListener.Get(gameObject).onClick = null;
                UIEventListener.Get(gameObject).onPress = OnTipsPress;
            }
            else
            {
                // Any other trigger type leaves the object with neither handler.
                UIEventListener.Get(gameObject).onClick = null;
                UIEventListener.Get(gameObject).onPress = null;
            }
        }

        public void OnTipsPress(GameObject go, bool b)
        {
            // Recorded before the can_show_tips check, so the async callbacks always see the
            // latest press state.
            Onpress = b;
            if (!can_show_tips) // 不可以显示 
            {
                return;
            }

            if (b)
            {
                if (need_press_delay)
                {
                    InvokeRepeating("PressTime", 0.001f, 0.01f);
                }
                else
                {
                    // Without a delay the panel loads at once; the visibility check keeps a second
                    // panel from being requested while one is shown.
                    if (tipsHyperlink == TipsPanel.eHyperlink.tips && !UIManager.Instance.IsPanelVisible<TipsPanel>())
                    {
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TipsPanel>(p =>
                        {
                            if (onTipsShow != null)
                            {
                                onTipsShow();
                            }
                           
                            tips = p as TipsPanel;
                            ShowTips(tips);
                            if (FinishedCallBack != null)
                            {
                                FinishedCallBack(tips);
                            }

                            // The load may finish after the finger is lifted; closing here keeps
                            // the tip from staying up with nothing pressed.
                            if (!Onpress)
                            {
                                tips.Close();
                            }
                        }));
                    }
                }

            }
            else
            {
                CancelInvoke("PressTime");
                // A release before the 0.3 threshold counts as a short press; without
                // need_press_delay the delegate is never called here.
                if (need_press_delay && on_press_time < 0.3f && on_press_delegate != null) // 判断如果需要长按 如果在时间之内按下 
                {
                    on_press_delegate();
                }

                if (tipsHyperlink == TipsPanel.eHyperlink.tips && tips != null)
                {
                    tips.Close();
                }
                // Reset so the next press counts from the same base.
                on_press_time = 0.001f;
            }
        }

        void PressTime()
        {
            on_press_time += 0.01f;
            // The timer keeps firing past the threshold while held; later calls do nothing once a
            // TipsPanel is visible.
            if (on_press_time >= 0.3f && tipsHyperlink == TipsPanel.eHyperlink.tips)
            {
                if (!UIManager.Instance.IsPanelVisible<TipsPanel>())
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TipsPanel>(p =>
                    {
                        if (onTipsShow != null)
                        {
                            onTipsShow();
                        }

                        tips = p as TipsPanel;
                        ShowTips(tips);
                        if (FinishedCallBack != null)
                        {
                            FinishedCallBack(tips);
                        }

                        if (!Onpress)
                        {
                            tips.Close();
                        }
                    }));
                }
            }
        }

        int OneSecondsIsOnPress(bool b)
        {
            if (b) return 1;
            return 0;
        }

        void OnTipsClick(GameObject go)
        {
            if (!can_show_tips)  // 不可以显示 
                return;

            // Unlike the press path, nothing here closes the panel afterwards.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TipsPanel>(p =>
            {
                // The button may be destroyed while the panel loads; Unity's null comparison for
                // destroyed objects catches that, and the panel is unloaded instead of shown.
                if (this == null || transform == null)
                {
                    UIManager.Instance.UnLoadPanel(p);
                    return;
                }

                if (onTipsShow != null)
                {
                    onTipsShow();
                }
                TipsPanel tipsPanel = p as TipsPanel;

                ShowTips(tipsPanel);
                if (FinishedCallBack != null)
                {
                    FinishedCallBack(tipsPanel);
                }
            }));
        }

        void ShowTips(TipsPanel tips)
        {
            // A non-empty dict wins: the text is looked up by that key, and tipsText is used only
            // when dict is null or empty.
            string text = string.IsNullOrEmpty(dict) ? tipsText : StringTable.getUiValue(dict);
            tips.ShowTips(transform, tipsPivot, tipsType, tipsHyperlink, text, one_line_label_num);
        }
    }
}
