/*
 * Keeps a blocking mask panel open while at least one reason, a MaskType, is active. Each reason
 * is registered once in mask_list, and the panel hides when the last one is removed. Reasons
 * flagged for the spinner show it either at once or after a delay that Update counts down in
 * unscaled time. The network reason also starts a timeout; when it expires, Update tells
 * NetworkManager and closes that reason. Hiding the panel clears all reasons and timers, and
 * float.MaxValue marks a timer as off.
 */
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI {
	public sealed class CirclePanel : Panel {

        public enum MaskType
        {
            kNetWork,   // 网路连接
            kPanelLoad, // 加载界面
            kBuyDiamond,// 购买钻石
            kActivity,  // 活动界面
            kLoadExploreMap,    // 加载探索地图
            kLoadStoryRes,      // 加载剧情图片
            kTransformCode,     // 转职
            kNum
        }

        private struct MaskData
        {
            public bool juhua;
            public float juhua_delay_time;
            public MaskData(bool juhua, float juhua_delay_time = 0.0f)
            {
                this.juhua = juhua;
                this.juhua_delay_time = juhua_delay_time;
            }
        }

        private const float delay_show_juhua_time = 0.5f;

        /// <summary>
        /// One entry per MaskType in enum order, indexed by (int)mtype. kNetWork delays the spinner
        /// by 0.5 s, kLoadStoryRes by 0.3 s, and kLoadExploreMap never shows it.
        /// </summary>
        private static MaskData[] default_mask_data = new MaskData[(int)MaskType.kNum] {
            new MaskData(true, delay_show_juhua_time),
            new MaskData(true, 0.0f),
            new MaskData(true, 0.0f),
            new MaskData(true, 0.0f),
            new MaskData(false, 0.0f),
            new MaskData(true, 0.3f),
            new MaskData(true, 0.0f)
        };

        /// <summary>
        /// Keys are the currently active reasons; duplicates are refused in Open.
        /// </summary>
        private Dictionary<MaskType, MaskData> mask_list = new Dictionary<MaskType, MaskData>();

        public UILabel script_label_msg;
        public GameObject script_juhua_go;
        
        /// <summary>
        /// Refreshed only by UpdataInspector, whose calls exist in editor builds alone.
        /// </summary>
        public List<MaskType> activied_mask_list;

        /// <summary>
        /// float.MaxValue means "not running": subtracting frame times from it never reaches zero.
        /// </summary>
        private float show_juhua_timer_ = float.MaxValue;
        private float timeout_timer_ = float.MaxValue;

        protected override void OnEventSetup() {

        }

        protected override void OnVisible()
        {
            
        }

        /// <summary>
        /// CancelInvoke also stops any pending Invoke calls on this component.
        /// </summary>
        protected override void OnInvisible()
        {
			mask_list.Clear();
			HideJuhua();
            show_juhua_timer_ = float.MaxValue;
            timeout_timer_ = float.MaxValue;
            CancelInvoke();
        }

        public void Open(MaskType mtype)
        {
            // A repeated Open is ignored, so it neither restarts the spinner delay nor the network
            // timeout.
            if (mask_list.ContainsKey(mtype)) return;

            MaskData mask_data = default_mask_data[(int)mtype];
            mask_list.Add(mtype, mask_data);

			Show = true;

            // If the spinner is already visible, nothing changes. Otherwise the latest reason sets
            // the timer: kNetWork at 0.5 s followed by kLoadStoryRes sets it to 0.3 s from that
            // moment, and any zero-delay reason shows the spinner immediately.
            if (mask_data.juhua && !IsJuhuaShow())
            {
                if (mask_data.juhua_delay_time > 0.0f)
                {
                    show_juhua_timer_ = mask_data.juhua_delay_time;
                }
                else
                {
                    show_juhua_timer_ = float.MaxValue;
                    ShowJuhua();
                }
            }

            if (mtype == MaskType.kNetWork)
            {
                timeout_timer_ = GlobalVars.Instance.packetWaitTime;
            }
        }

        public void CloseMask(MaskType mtype)
        {
            // kNum works as close-all, hiding the panel without removing entries here.
            if (mtype == MaskType.kNum)
            {
                Show = false;
                return;
            }

            MaskData mask_data;
            if (!mask_list.TryGetValue(mtype, out mask_data)) return;

            mask_list.Remove(mtype);
            if (mask_list.Count <= 0)
            {
                Show = false;
            }

            // The flag stays true only if no remaining reason wants the spinner. Only then is a
            // pending delay cancelled and the spinner hidden.
            if (mask_data.juhua)
            {
                bool have_juhua = true;
                foreach (var p in mask_list)
                {
                    if (p.Value.juhua)
                    {
                        have_juhua = false;
                        break;
                    }
                }

                if (have_juhua)
                {
                    show_juhua_timer_ = float.MaxValue;
                    HideJuhua();
                }
            }

            if (mtype == MaskType.kNetWork)
            {
                timeout_timer_ = float.MaxValue;
            }
        }

        private bool IsJuhuaShow()
        {
            return script_juhua_go.activeSelf;
        }

        private void ShowJuhua()
        {
            script_juhua_go.SetActive(true);
            script_label_msg.gameObject.SetActive(true);
        }

        private void HideJuhua()
        {
            script_juhua_go.SetActive(false);
            script_label_msg.gameObject.SetActive(false);
        }

        private void NetWorkTimeOut()
        {
            NetworkManager.Instance.TimeOut();
            // Closing kNetWork also switches the timeout timer off.
            CloseMask(MaskType.kNetWork);
        }

        [System.Diagnostics.Conditional("UNITY_EDITOR")]
        void UpdataInspector()
        {
            activied_mask_list = new List<MaskType>(mask_list.Keys);
        }

        void Update()
        {
            // Unscaled time keeps both timers running when Time.timeScale is 0.
            show_juhua_timer_ -= Time.unscaledDeltaTime;
            if (show_juhua_timer_ <= 0.0f)
            {
                ShowJuhua();
                show_juhua_timer_ = float.MaxValue;
            }

            timeout_timer_ -= Time.unscaledDeltaTime;
            if (timeout_timer_ <= 0.0f)
            {
                NetWorkTimeOut();
                timeout_timer_ = float.MaxValue;
            }
        }
	}
}
