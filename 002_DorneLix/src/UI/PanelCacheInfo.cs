/*
 * Holds one panel type's PanelCollection settings and, once loaded, its Panel instance. Load
 * accepts an instance only if it is non-null, closedOnLoad is not set and no panel is loaded yet.
 * It then copies the modal and close-destroy flags onto the panel and deactivates it. Unload only
 * drops the reference.
 */
using System;

namespace DorneLix.UI
{
    /// <summary>
    /// 面板缓存信息---1个panelcollection 对应多个UI窗口  静态资源
    /// </summary>
    public sealed class PanelCacheInfo
    {
        System.Type m_type;
        Panel m_panel;
        PanelCollection.PanelInfo m_panel_info;
        /// <summary>
        /// When set from outside, Load refuses the panel and returns false.
        /// </summary>
        public bool closedOnLoad;

        
        public PanelCacheInfo(System.Type type, PanelCollection.PanelInfo info)
        {
            m_panel_info = info;
            m_type = type;
            m_panel = null;
        }

        public bool Loaded
        {
            get { return m_panel != null; }
        }
        /// <summary>
        /// 窗口类
        /// </summary>
        public Panel Panel
        {
            get { return m_panel; }
        }
        /// <summary>
        /// 窗口类型 gameobject
        /// </summary>
        public System.Type Type
        {
            get { return m_type; }
        }
        /// <summary>
        /// 模块类型 
        /// </summary>
        public Module module
        {
            get { return m_panel_info.module; }
        }
        /// <summary>
        /// 是否销毁 true销毁 
        /// </summary>
        public bool SceneDestory
        {
            get { return m_panel_info.sceneDestroy; }
        }

        public PanelCollection.PanelInfo PanelInfo
        {
            get
            {
                return this.m_panel_info;
            }
        }

        public bool Load(Panel panel)
        {
            if (panel == null)
            {
                return false;
            }
            if (closedOnLoad)
            {
                return false;
            }
            if (Loaded)
            {
                return false;
            }
            m_panel = panel;
            m_panel.Modal = m_panel_info.modal;
            m_panel.DestrotyOnClose = m_panel_info.closeDestroy;
            // A panel starts hidden and is shown later through Panel.Show.
            m_panel.gameObject.SetActive(false);
            return true;
        }


        public void Unload()
        {
            if (!Loaded)
            {
                return;
            }
            // Only the reference is cleared; the GameObject is untouched. Loaded becomes false, so
            // Load can accept a new instance.
            m_panel = null;
        }
    }
}
