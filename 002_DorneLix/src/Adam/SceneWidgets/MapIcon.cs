/*
 * Shows this object's icon on the minimap. Initialize registers it, and OnEnable registers it
 * again only after Initialize has run. OnDespawned removes it and clears the flag, so a later
 * enable waits for the next Initialize.
 */
using UnityEngine;

namespace DorneLix.Adam.SceneWidgets {
[AddComponentMenu("Scene Widgets/SW MapIcon")]
/// <summary>
/// Register in MiniMap, display icon on MiniMap.
/// </summary>
public class MapIcon : Widget {
	public MiniMap.Icon icon;

	private bool m_initialized;

	public override void Initialize() {
		base.Initialize();

		// Unlike OnEnable, there is no null check here, so the minimap has to exist when
		// Initialize runs.
		MiniMap map = BattlefieldManager.Instance.miniMap;
		map.UpdateMapObj(icon, transform, false);
		m_initialized = true;
	}

	void OnEnable() {
		if (m_initialized) {
			MiniMap map = BattlefieldManager.Instance.miniMap;
			if (null != map) {
				map.UpdateMapObj(icon, transform, false);
			}
		}
	}

	void OnDespawned() {
		MiniMap map = BattlefieldManager.Instance.miniMap;
		if (null != map) {
			map.RemoveMapObj(transform);
		}
		m_initialized = false;
	}
}
}
