/*
 * Shows a UI top mark of the configured type over this widget's transform. The mark is created in
 * Initialize, created again on each later enable, and destroyed when the DestoryMark event
 * arrives. The mark type is the only serialized field.
 */
namespace DorneLix.Adam.SceneWidgets
{
    using DorneLix.UI;
    using ProtoBuf;
    using telrelor;
    using System;
    using UnityEngine;

    [AddComponentMenu("Scene Widgets/SW TopMark")]
    public class TopMark : Widget
    {
        public DorneLix.UI.TopMark.Type topMark;
        /// <summary>
        /// Keeps OnEnable from creating a mark before Initialize has created the first one.
        /// </summary>
        private bool m_initialized;
        private DorneLix.UI.TopMark m_mark;

        [Widget.EventMethod]
        public void DestoryMark(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Only a mark that is still active in the hierarchy is destroyed; otherwise the event
            // is ignored.
            if ((this.m_mark != null) && this.m_mark.gameObject.activeInHierarchy)
            {
                this.m_mark.Destroy();
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            this.m_mark = DorneLix.UI.TopMark.Create(this.topMark, base.transform, 0f, float.MaxValue);
            this.m_initialized = true;
        }

        private void OnEnable()
        {
            if (this.m_initialized)
            {
                this.m_mark = DorneLix.UI.TopMark.Create(this.topMark, base.transform, 0f, float.MaxValue);
            }
        }

        protected override void DeserializeData(IExtensible tm)
        {
            WidgetTopMark mark = (WidgetTopMark)tm;
            // When the field is unspecified, the current topMark is left unchanged.
            if (mark.top_markSpecified)
            {
                this.topMark = (DorneLix.UI.TopMark.Type)mark.top_mark;
            }
        }


        protected override IExtensible SerializeData()
        {
            return new WidgetTopMark { top_mark = (int)this.topMark };
        }
    }
}
