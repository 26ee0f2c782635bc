/*
 * Stacks notice messages. Each Open shows the panel, hurries every message already on screen, then
 * spawns a NoticePanelItem from msgPrefab that waits stayDuration before tweening. A finished item
 * is removed from msgList and destroyed, and then the optional action runs, because that handler
 * is added after OnMsgFinished.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 公告面板
    /// </summary>
    public class NoticePanel : Panel
    {
        private List<NoticePanelItem> msgList = new List<NoticePanelItem>();

        public GameObject msgPrefab;
        public float stayDuration = 0;

        protected override void OnEventSetup()
        {
        }

        public void Open(string text, System.Action action = null)
        {
            this.Show = true;
            // PlayNow runs before the new item is added to msgList, so only older messages are
            // sped up.
            PlayNow();
            NoticePanelItem item = UICommon.InstantiatePrefabToHolder(msgPrefab, transform)
                .GetComponent<NoticePanelItem>();
            // Placed at the prefab's world position, so each notice starts at the same spot
            // whatever the holder's layout.
            item.gameObject.transform.position = msgPrefab.transform.position;
            item.doFinished += OnMsgFinished;
            if (action != null)
            {
                item.doFinished += delegate(NoticePanelItem i)
                {
                    action();
                };
            }
            item.ShowMsg(text, stayDuration);        
            msgList.Add(item);
        }

        private void PlayNow()
        {
            foreach (NoticePanelItem item in msgList)
            {
                item.FastShow();
            }
        }

        private void OnMsgFinished(NoticePanelItem go)
        {
            msgList.Remove(go);
            UnityEngine.Object.Destroy(go.gameObject);
        }

        public void Close()
        {
            
        }
    }


}
