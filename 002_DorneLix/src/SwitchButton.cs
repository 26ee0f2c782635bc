/*
 * A sliding on/off toggle: a click flips the state, which moves the knob to the right edge when on
 * and the left edge when off.
 */
using UnityEngine;

public class SwitchButton : MonoBehaviour
{
    public GameObject button;
    float lastPressTime;
    /// <summary>
    /// Starts on, but the knob only moves when IsOn is assigned.
    /// </summary>
    private bool m_isOn = true;
    public bool IsOn
    {
        get { return m_isOn; }
        set
        {
            m_isOn = value;
            
            // Distance from centre to an edge, inset 2; for example widths 100 and 40 give
            // (60)/2-2 = 28, so x is 28 on and -28 off.
            int pos = (this.gameObject.GetComponent<UIWidget>().width - button.GetComponent<UIWidget>().width)/2 - 2;
            pos = m_isOn ? pos: -pos;
            button.transform.localPosition = new Vector3(pos,
                button.transform.localPosition.y, button.transform.localPosition.z);
        }
    } 

    public void OnClick()
    {
        float now = Time.unscaledTime;
        // Unscaled time keeps this check working while the game's time scale is paused or altered.
        if ((now - lastPressTime) >= 0.01f)
        {
            lastPressTime = now;
            IsOn = !IsOn;
        }
    }
}
