/*
 * Detects a quick upward swipe and invokes SlideUpCallabck when it ends. On Android and iPhone
 * players Update follows a single touch, and elsewhere it follows the left mouse button. It
 * records the start time and position at press, then passes the elapsed time and displacement to
 * CheckSlide at release.
 */
using UnityEngine;
using System;

public class SlideEvent : MonoBehaviour 
{ 
    private const float CheckTime = 0.3f; 
    /// <summary>
    /// Invoked with no arguments after each accepted swipe. If it is null, swipes are still
    /// detected but nothing runs.
    /// </summary>
    public Action SlideUpCallabck; 
    /// <summary>
    /// Pairs a mouse press with its release, so a button-up without a recorded press is ignored.
    /// </summary>
    private bool startPress = false; 
    private float startTime = 0; 
    
    private Vector2 touchStartPostion = Vector2.zero; 
    private Vector3 touchMousePostion = Vector3.zero; 
    
    float deltaTime = 0; 

    public void Update() 
    {
		if (Application.platform == RuntimePlatform.Android
			|| Application.platform == RuntimePlatform.IPhonePlayer) 
		{
			// Any touch count other than exactly one is skipped, so a release that happens while a
			// second finger is down is never judged.
			if (Input.touchCount == 1)
			{ 
				Touch touch = Input.touches[0];
				if (touch.phase == TouchPhase.Began)
				{
					startTime = Time.realtimeSinceStartup;
					touchStartPostion = touch.position;
				}
				else if (touch.phase == TouchPhase.Ended)
				{
					deltaTime = Time.realtimeSinceStartup - startTime; 
					if (CheckSlide(deltaTime, touch.position - touchStartPostion)) 
					{
						touchStartPostion = Vector2.zero; 
						startTime = 0; 
						deltaTime = 0; 
						if (SlideUpCallabck != null)
						{ 
							SlideUpCallabck();
						} 
					} 
				} 
				
			} 
		}
		else {
			if ((Input.GetMouseButtonDown(0)) && (!startPress))
			{ 
				startPress = true;
				startTime = Time.realtimeSinceStartup;
				touchMousePostion = Input.mousePosition; 
			}
			else if ((Input.GetMouseButtonUp(0)) && (startPress))
			{
				startPress = false;
				deltaTime = Time.realtimeSinceStartup - startTime; 
				if (CheckSlide(deltaTime, (Vector2)(Input.mousePosition - touchMousePostion))) 
				{
					touchMousePostion = Vector3.zero; 
					startTime = 0; 
					deltaTime = 0; 
					if (SlideUpCallabck != null) 
					{ 
						SlideUpCallabck();
					} 
				} 
			} 
		}
    } 
    
    private bool CheckSlide(float pTime, Vector2 delVec) 
    { 
        // Unity screen y grows upward, so a positive y is an upward move. A move of (10, 60) in
        // 0.2 s passes. A move of (50, 45) fails because it is not mostly vertical.
        if (pTime < CheckTime && delVec.y > 40 && Math.Abs(delVec.x) < Mathf.Abs(delVec.y)) 
        { 
            return true; 
        }
        return false; 
    } 
} 
