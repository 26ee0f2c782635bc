using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// The UI layers from the bottom up. UIManager creates one UILevel for each of the 13 below
	/// NUM; a panel registered at NUM belongs to none.
	/// </summary>
	public enum eUILevel
	{
		BG,
		BASE,
		POP,
		TEAM,
		LEVELUP,
		EFFECT,
		MESSAGE,
		ACHIEVE,
		GUIDE,
		LOADING,
		SCREEN_FADER,
		RECONNECT,
		DEBUG,
		NUM,
	}

	/// <summary>
	/// What covers the screen while a panel loads: nothing, the circle spinner, or the screen fader.
	/// </summary>
	public enum FaderLevel
	{
		kFaderNone,
		KFaderCircle,
		KFaderScreen,
	}

	/// <summary>
	/// Whether a panel shown over MainPanel blocks the main scene behind it.
	/// </summary>
	public enum BlockLevel
	{
		kBlockNone,
		kBlockFull,
	}

	/// <summary>
	/// One UI layer: the parent of its panels, which draw in its own depth range above every lower
	/// layer. The panels shown keep the order they were shown in, the last on top, each two depths
	/// above the one below so that the modal mask fits under a modal panel.
	/// </summary>
	public class UILevel : MonoBehaviour
	{
		private const int BaseDepth = 3000;
		private const int LevelDepthRange = 100;
		private const int PanelDepthStep = 2;

		public eUILevel uiLevel;

		private readonly List<Panel> m_panels = new List<Panel>();
		private readonly List<Panel> m_showPanels = new List<Panel>();

		/// <summary>
		/// The shown panels, bottom first.
		/// </summary>
		public IList<Panel> showPanels
		{
			get { return m_showPanels.AsReadOnly(); }
		}

		/// <summary>
		/// The highest depth a panel of the level can have. NUM gives the depth above every level.
		/// </summary>
		public static int GetMaxLevelDepth(eUILevel level)
		{
			return BaseDepth + ((int)level + 1) * LevelDepthRange - 1;
		}

		public void Init(eUILevel level)
		{
			uiLevel = level;
		}

		/// <summary>
		/// Puts the panel under this level; one already shown goes on top.
		/// </summary>
		public void AddPanel(Panel p)
		{
			p.transform.parent = transform;
			p.transform.localPosition = Vector3.zero;
			p.transform.localScale = Vector3.one;
			if (!m_panels.Contains(p))
				m_panels.Add(p);
			if (p.gameObject.activeSelf)
				UpdatePanelShow(p, true);
		}

		public void RemovePanel(Panel p)
		{
			m_panels.Remove(p);
			if (m_showPanels.Remove(p))
				RefreshDepths();
		}

		/// <summary>
		/// A panel shown (again) goes on top of the level; a hidden one leaves the shown list. The
		/// depths and the modal mask follow.
		/// </summary>
		public void UpdatePanelShow(Panel p, bool show)
		{
			m_showPanels.Remove(p);
			if (show)
				m_showPanels.Add(p);
			RefreshDepths();
			if (UIManager.Instance != null)
				UIManager.Instance.UpdatePanelModal();
		}

		/// <summary>
		/// When a shown panel of the level is modal, the modal mask is shown right under the top
		/// one and true is returned.
		/// </summary>
		public bool UpdatePanelModal()
		{
			for (int i = m_showPanels.Count - 1; i >= 0; i--)
			{
				Panel p = m_showPanels[i];
				if (p == null || !p.Modal)
					continue;
				ModalMaskPanel mask = UIManager.Instance.modalMaskPanel;
				if (mask != null)
				{
					mask.Show = true;
					mask.Depth = p.Depth - 1;
				}
				return true;
			}
			return false;
		}

		private void RefreshDepths()
		{
			int depth = BaseDepth + (int)uiLevel * LevelDepthRange + PanelDepthStep;
			for (int i = 0; i < m_showPanels.Count; i++)
			{
				Panel p = m_showPanels[i];
				if (p == null || p.PanelObj == null)
					continue;
				p.Depth = Mathf.Min(depth, GetMaxLevelDepth(uiLevel));
				p.PanelObj.startingRenderQueue = p.Depth;
				depth += PanelDepthStep;
			}
		}
	}
}
