/*
 * Swaps a button between its normal and selected visuals while it is held; Init must run once to
 * reset the visuals and hook the press listener.
 */
using UnityEngine;

/// <summary>
/// 公会主要界面按钮
/// </summary>
public class GuildMainButton : MonoBehaviour {

	public GameObject obj_selected;
	public GameObject obj_normal;

	public void Init()
	{
		// Start in the unpressed look; without this both objects keep whatever state the prefab
		// had until the first press.
		obj_normal.SetActive(true);
		obj_selected.SetActive(false);
		UIEventListener.Get(gameObject).onPress += OnBtnPress;	
	}

	void OnBtnPress(GameObject go, bool state)
	{
		// NGUI reports state true on press-down and false on release, so the selected visual shows
		// only while the button is held.
		obj_normal.SetActive(!state);
		obj_selected.SetActive(state);
	}
}
