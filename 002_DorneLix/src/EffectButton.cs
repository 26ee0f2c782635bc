/*
 * Toggle button that shows its highlight frame when turned on; a click switches it on and passes
 * its button_index to onEffectButtonClick if a handler is set.
 */
using UnityEngine;

public class EffectButton : MonoBehaviour {

	public GameObject kuang;

	bool m_isOn;

	public int button_index;

	public OnEffectButtonClick onEffectButtonClick;
	
	public delegate void OnEffectButtonClick(int index);
	
	public bool IsOn
	{
		get { return m_isOn; }
		set { 
			m_isOn = value; 
			
			kuang.SetActive (m_isOn);
		}
	}

	float lastPressButtonTime = 0;
	public void OnClick(){
        float currTime = Time.unscaledTime;
        if (currTime - lastPressButtonTime > 0.01f)
        {
		    IsOn = true;
		    if (onEffectButtonClick != null)
		    {
			    onEffectButtonClick(this.button_index);
		    }
        }
	}
}
