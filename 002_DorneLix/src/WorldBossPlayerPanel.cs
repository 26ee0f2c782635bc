/*
 * A MonoBehaviour whose Start and Update methods are both empty.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.Locale;
using proto;
public class WorldBossPlayerPanel : MonoBehaviour {
	
	void Start () {
	
	}

	void Update () {
	
	}
}
