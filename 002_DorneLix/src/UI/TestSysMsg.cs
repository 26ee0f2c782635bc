/*
 * Test hooks that map menu selection strings to sample UI calls: a broadcast that cycles through
 * fixed messages, a two-button popup with markup, and a notice. OnSelected ignores any string that
 * has no entry.
 */
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.UI

{
    public class TestSysMsg : MonoBehaviour
    {
        delegate void ExecuteD();

        static UIEventListener.VoidDelegate chj;
        static UIEventListener.VoidDelegate chk;

        private int m_bcastIndex;
        private string[] m_bcastMsgs = {
            "这是一条测试广播消息,再次点击Broadcast会压入新的一条广播消息,类型是随机的:)",
            "咩哈哈哈哈哈哈哈哈哈哈哈哈哈哈哈哈",
            "babbling babbling babbling"
        };

        /// <summary>
        /// Filled in Awake, so OnSelected only finds entries after the object has woken.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, ExecuteD> m_tests = 
            new System.Collections.Generic.Dictionary<string, ExecuteD>();

        private void Awake()
        {
            m_tests["Broadcast"] = Broadcast;
            m_tests["Popup"] = Popup;
            m_tests["Notice"] = Notice;
        }

        public void OnSelected(string selection)
        {
            ExecuteD d;
            if (m_tests.TryGetValue(selection, out d))
            {
                d();
            }
        }

        private void Broadcast()
        {
            eBroadcast type = (eBroadcast)UnityEngine.Random.Range(0, 1);
            // The index wraps after each use; after the third message it goes from 3 back to 0.
            UIManager.Instance.Broadcast(type, m_bcastMsgs[m_bcastIndex++], false, false);
            m_bcastIndex %= m_bcastMsgs.Length;
        }

        private void Popup()
        {
            System.Collections.Generic.List<PopupWindowPanel.BtnSetup> list = new System.Collections.Generic.List<PopupWindowPanel.BtnSetup>();
            // Both buttons have empty handlers, and the true flag is passed to BtnSetup as it
            // stands.
            list.Add(new PopupWindowPanel.BtnSetup("确定", (go) => { }, true));
            list.Add(new PopupWindowPanel.BtnSetup("取消", (go) => { }, true));
            // The description uses NGUI markup: a coloured, underlined url link named test_link
            // and a coloured phrase.
            UIManager.Instance.PopupWindow(null, "这是一条带有[00ff00][u][url=test_link]超链接[/url][/u][-]和[ff0000]颜色的[-]测试描述", list); 
        }

        private void Notice()
        {
            UIManager.Instance.Notice("这是一条测试提示消息:D");
        }

        /// <summary>
        /// Echoes a clicked link's url back as a system broadcast.
        /// </summary>
        private void OnHyperlinkClicked(string url)
        {
            UIManager.Instance.Broadcast(eBroadcast.System, "刚才被点击的超链接是" + url, false, false);
        }
    }

}
