/*
 * Shows a floating tip next to a clicked control, either as a text label on a sized background or
 * as a fixed sprite, placed on one of eight sides. ShowTips sizes the content, then computes the
 * tip center in the control's parent space from the control's BoxCollider. It converts that point
 * through world space into the local space of the label's and background's own parents. Clicking
 * the panel hides the tip and unchecks the control's UIToggle, if it has one.
 */
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class TipsPanel : Panel
    {
        public UILabel tips_label;
        public UILabel label_back;
        public UISprite tips_bg;
        private Transform togglebtn;//点击button
        // 超链接类型
        public enum eHyperlink
        {
            hyperlink,
            tips,
            maxNum,
        };
        private eHyperlink hyperlinkt_tips = eHyperlink.hyperlink;
        //方向枚举
        public enum ePivot
        {
           left_up,
           right_up,
           left_down,
           right_down,
           left,
           right,
           up,
           down
        };

        //类型枚举
        public enum eType
        {
            label,
            sprite
        };

        /// <summary>
        /// Gap, in the control's parent units, between the collider edge and the tip.
        /// </summary>
        private float crevice = 5f;
        //关闭悬浮
        void HideTips(GameObject go)
        {
                Show = false;
                if (togglebtn != null)
                {
                    UIToggle uitoggle = togglebtn.gameObject.GetComponent<UIToggle>();
                    if (uitoggle != null)
                    {
                        uitoggle.value = false;
                    }
                }
        }

        /// <summary>
        /// Any click on the panel's own object closes the tip.
        /// </summary>
        protected override void OnEventSetup()
        {
            UIEventListener.Get(gameObject).onClick = HideTips;
        }

        private void ResetContentPosition()
        {
            tips_label.transform.localPosition = new Vector3(0, 0, 0);
            tips_bg.transform. localPosition = new Vector3(0, 0, 0);
        }
        public void ShowTips( Transform btn, ePivot pivot ,eType type,eHyperlink hyperlink_, string text = null, int one_line_label_num = 10)
        {
            Show = true;
            label_back.text = text;
            // label_back measures the raw text width. The visible label takes that width plus 2,
            // capped at 25 per allowed character; with the default 10, a 180-wide text gives 182
            // and a 300-wide text is capped at 250.
            if (label_back.width < one_line_label_num * 25)
            {
                tips_label.width = label_back.width + 2;
            }
            else
            {
                tips_label.width = 25 * one_line_label_num;
            }
            hyperlinkt_tips = hyperlink_;
            togglebtn = btn;
            if(type == eType.label)
            {
                tips_label.gameObject.SetActive(true);
                tips_bg.spriteName = "diban_zhujiemianduihua";
                tips_label.text = text;
                // Adds 40 units of padding around the label on each axis.
                tips_bg.width = tips_label.width + 40;
                tips_bg.height = tips_label.height + 40;
            }
            else
            {
                tips_label.gameObject.SetActive(false);
                tips_bg.spriteName = "main016";
                tips_bg.MakePixelPerfect();
            }
            Vector3 vec;
            vec = new Vector3();
            ResetContentPosition();
            var box = btn.GetComponent<BoxCollider>();
            // Without a BoxCollider the tip cannot be placed, so it is closed instead.
            if (box == null)
            {
                Close();
                return;
            }
            // Corner pivots line up the tip's left or right edge with the collider's matching edge
            // and place the tip above or below; side pivots center it on the other axis. For
            // right_down, a control at (0,0) with a 100x40 collider and a 200x80 background gives
            // x = 0 + 100 - 50 = 50 and y = 0 - 40 - 20 - 5 = -65. Background sizes are ints, so
            // odd sizes halve with truncation.
            if (pivot == ePivot.right_down)
            {
                vec.x = btn.localPosition.x + tips_bg.width / 2 - box.size.x/2;
                vec.y = btn.localPosition.y - tips_bg.height / 2 - box.size.y / 2 - crevice;
            }
            else if (pivot == ePivot.left_down)
            {
                vec.x = btn.localPosition.x - tips_bg.width / 2 + box.size.x / 2;
                vec.y = btn.localPosition.y - tips_bg.height / 2 - box.size.y / 2 - crevice;
            }
            else if (pivot == ePivot.right_up)
            {
            vec.x = btn.localPosition.x + tips_bg.width / 2 - box.size.x / 2;
            vec.y = btn.localPosition.y + tips_bg.height / 2 + box.size.y / 2 + crevice;
            }
            else if (pivot == ePivot.left_up)
            {
                vec.x = btn.localPosition.x - tips_bg.width / 2 + box.size.x / 2;
                vec.y = btn.localPosition.y + tips_bg.height / 2 + box.size.y / 2 + crevice;
            }
            else if (pivot == ePivot.left)
            {
                vec.x = btn.localPosition.x - tips_bg.width / 2 - box.size.x / 2 - crevice;
                vec.y = btn.localPosition.y;
            }
            else if (pivot == ePivot.right)
            {
                vec.x = btn.localPosition.x + tips_bg.width / 2 + box.size.x / 2 + crevice;
                vec.y = btn.localPosition.y;
            }
            else if (pivot == ePivot.up)
            {
                vec.x = btn.localPosition.x;
                vec.y = btn.localPosition.y + tips_bg.height / 2 + box.size.y / 2 + crevice;
            }
            else if (pivot == ePivot.down)
            {
                vec.x = btn.localPosition.x;
                vec.y = btn.localPosition.y - tips_bg.height / 2 - box.size.y / 2 - crevice;
            }
            vec.z = 0;
            // The offsets come from localPosition, so they are in the control's parent space.
            // Going through world space lets the label and background sit under different parents.
            vec = btn.transform.parent.TransformPoint(vec);
            if(type == eType.label)
            tips_label.transform.localPosition = tips_label.transform.parent.InverseTransformPoint(vec);
            tips_bg.transform.localPosition = tips_bg.transform.parent.InverseTransformPoint(vec);
        }

        public void Close()
        {
            Show = false;
        }
    }
}
