/*
 * Shows one consumable slot: icon, quality frame and an owned count measured against a per-use
 * cost. Init looks the id up in the prop table and either shows the empty frame, or reads the
 * count from ItemManager and styles the frame by quality. Consume lowers only this local count.
 * Clicks go to the public delegates, and Dispose resets the display and delegates for reuse.
 */
using System;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 消耗品图标 简易实现（原名为 PropItem）
    /// Prefab 根据项目涉及重新创建
    /// </summary>
    public class ConsumableItem : MonoBehaviour, IDisposable
    {
        public delegate void OnClick(ConsumableItem ci);
        public delegate void OnPress(ConsumableItem ci, bool state);
        public delegate void OnClickForMore(ConsumableItem ci);

        public int id { get; private set; }
        public int count { get; private set; }
        public int consumeNum { get; private set; }
        public table.PropItemRecord record { get; private set; }
        public bool isNull { get; private set; }

        public UISprite frame;
        public UISprite[] frameLight;
        public TexturePoint icon;
        public UILabel num;
        public GameObject clickForMore;
        public GameObject plusLayer;
        public GameObject emptyFrame; //背景框

        public OnClick onClick;
        public OnPress onPress;
        public OnClickForMore onClickForMore;
        [NonSerialized]
        public bool isShowMore;

        [NonSerialized]
        public bool showConsumeNum;

        public void Init(int id, int consumeNum = 1)
        {
            this.id = id;
            this.record = TableManager.Instance.prop_item_.GetRecord(id);
            this.isNull = null == record;
            frame.gameObject.SetActive(!isNull);
            emptyFrame.SetActive(isNull);
            clickForMore.SetActive(false);
            // With no record, count, consumeNum and the label keep whatever they held before.
            if (!isNull)
            {
                count = ItemManager.Instance.GetPropItemCountByID(id);
                this.consumeNum = consumeNum;

                frame.spriteName = ItemManager.Instance.PropBgSpriteName(record);
                // The quality index taken from the frame sprite picks matching entries in both
                // colour tables.
                int index = UICommon.GetItemColorIndex(frame.spriteName);
                frameLight[0].color = ColorConst.new_light_color[index];
                frameLight[1].color = ColorConst.new_kuang_color[index];
                icon.SetIcon(record.icon, false, true);

                UpdateCountText();
            }
        }

        public void Consume()
        {
            // Floored at 0: count 2 with consumeNum 3 becomes 0, not -1.
            count = Mathf.Max(0, count - consumeNum);
            UpdateCountText();
        }

        public void Consume(int num)
        {
            count = Mathf.Max(0, count - num);
            UpdateCountText();
        }

        public int MaxUseTime()
        {
            // Integer division: 7 owned at 3 per use gives 2.
            return count/consumeNum;
        }

        public void Dispose()
        {
            //把FrameBg, clickForMore状态还原回去，避免池子重复利用或其他显示上的问题
            frame.gameObject.SetActive(true);
            clickForMore.SetActive(false);
            emptyFrame.SetActive(false);

            consumeNum = 0;

            onClick = null;
            onPress = null;
            onClickForMore = null;

            showConsumeNum = false;
        }

        public bool IsAvailable()
        {
            return count >= consumeNum;
        }

        public void HideNumText()
        {
            num.gameObject.SetActive(false);
        }

        void UpdateCountText()
        {
            // showConsumeNum must be set before Init or Consume, since the text is only rebuilt
            // here; with it on, 2 owned at 3 per use reads 2/3.
            num.text = showConsumeNum ? string.Format("{0}/{1}", count, consumeNum) : count.ToString();
            bool result = count >= consumeNum;
            bool zeroCount = count == 0;
            num.color = result ? Color.white : new Color(1.0f, 0.267f, 0.231f);
            // The more button shows whenever the count cannot cover one use; the plus layer shows
            // only at exactly zero.
            clickForMore.SetActive(!result);

            plusLayer.SetActive(zeroCount);
        }

        void Awake()
        {
            UIEventListener.Get(gameObject).onClick = OnClickCallback;
            UIEventListener.Get(gameObject).onPress = OnPressCallback;
            UIEventListener.Get(clickForMore).onClick = OnClickForMoreCallback;
        }

        private void OnClickCallback(GameObject go)
        {
            // onClick takes priority; the whole item forwards to the more handler only when
            // onClick is unset and isShowMore is true.
            if (onClick != null) onClick(this);
            else if (onClickForMore != null && isShowMore) OnClickForMoreCallback(go);
        }

        private void OnPressCallback(GameObject go, bool state)
        {
            if (onPress != null) onPress(this, state);
        }

        private void OnClickForMoreCallback(GameObject go)
        {
            if (onClickForMore != null) onClickForMore(this);
        }
    }
}
