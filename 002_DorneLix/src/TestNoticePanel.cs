using UnityEngine;
using DorneLix.UI;

/// <summary>
/// Test component holding a notice panel and an interval; Update is empty.
/// </summary>
public class TestNoticePanel : MonoBehaviour
{
	public NoticePanel panel;
	public float interval = 5f;
		
	// Update is called once per frame
	void Update ()
	{
	
	}
}
