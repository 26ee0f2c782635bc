using UnityEngine;
using DorneLix.UI;

/// <summary>
/// Test hook component; Start does nothing, so it has no effect.
/// </summary>
public class TestBroadcastMessagePanel : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
	}
}
