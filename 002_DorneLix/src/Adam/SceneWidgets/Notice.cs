/*
 * Shows a UI notice when a configured rig fires a configured event. Each entry in evns pairs a
 * source rig and event with a string-table key. OnNotice takes the first matching entry, looks up
 * the localized text, and shows it only when both the key and the text are non-empty.
 * Serialization writes rig ids and events as ints and skips entries that have no rig.
 * Deserialization replaces the list and resolves ids against the scene root.
 */
using System;
using System.Collections.Generic;
using DorneLix.UI;
using DorneLix.Table;
using telrelor;
using UnityEngine;
namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW Notice")]
    public class Notice : Widget
    {
        [Serializable]
        public class EvNotice
        {
            public Rig rig;
            public Rig.Event ev;
            public string text;

            public override string ToString()
            {
                return string.Format("[{0}]{1},{2}", rig.id, rig.name, ev);
            }
        }
        public List<EvNotice> evns = new List<EvNotice>();
        [Widget.EventMethod]
        public void OnNotice(Rig sourceRig, Rig.Event ev, params object[] p)
        {
            // Only the first entry matching both rig and event is used; later duplicates never
            // show.
            EvNotice evn = evns.Find((v) => { return v.rig == sourceRig && v.ev == ev; });
            if (evn != null && evn.text != null && evn.text.Length > 0)
            {
                string text = StringTable.getValue(evn.text);
                if (text.Length > 0)
                {
                    UIManager.Instance.Notice(text, null);
                }
            }
        }

        protected override ProtoBuf.IExtensible SerializeData()
        {
            WidgetNotice notice = new WidgetNotice();
            for (int i = 0; i < evns.Count; ++i)
            {
                // Entries without a rig are dropped because no rig id can be written for them.
                if (evns[i].rig == null)
                    continue;
                notice.evns.Add(new WidgetNotice.EvNotice
                {
                    rig_id = evns[i].rig.id,
                    ev = (int)evns[i].ev,
                    text = evns[i].text,
                });
            }
            return notice;
        }

        protected override void DeserializeData(ProtoBuf.IExtensible wn)
        {
            WidgetNotice notice = wn as WidgetNotice;
            // Cleared first so loading replaces the configured list instead of appending to it.
            evns.Clear();
            for (int i = 0; i < notice.evns.Count; ++i)
            {
                evns.Add(new EvNotice
                {
                    rig = rig.root.FindRig(notice.evns[i].rig_id),
                    ev = (Rig.Event)notice.evns[i].ev,
                    text = notice.evns[i].text,
                });
            }
        }
    }
}
