/*
 * Implements a numeric stepper driven by NGUI plus and minus buttons. A press changes the value by
 * one at once, and holding the button past changeDelay keeps changing it at changeSpeed per
 * second. The value is clamped to limit and shown as a truncated integer in numberLabel.
 */
using UnityEngine;

public class StackSelector : MonoBehaviour
{

    public GameObject plusBtn;
    public GameObject minusBtn;
    public UILabel numberLabel;
    private float number;
    private float sign;
    private bool pressing;
    private float delay;

    public float changeSpeed = 5f;
    public float changeDelay = 0.4f;
    public Vector2 limit = new Vector2(0f, 10f);

    /// <summary>
    /// The getter re-parses the label, but OnPress and Update add to the float field, so fractional
    /// progress while holding carries over between frames.
    /// </summary>
    private float Number
    {
        get
        {
            number = System.Convert.ToSingle(numberLabel.text);
            return number;
        }

        set
        {
            number = Mathf.Clamp(value, limit.x, limit.y);
            numberLabel.text = ((int)number).ToString();
        }
    }

    private void Awake()
    {
        UIEventListener.Get(plusBtn).onPress = OnPress;
        UIEventListener.Get(minusBtn).onPress = OnPress;
        number = System.Convert.ToSingle(numberLabel.text);
    }

    private void OnPress(GameObject go, bool state)
    {
        sign = 0;
        pressing = state;
        delay = 0;
        if (state)
        {
            sign = go == plusBtn ? 1 : -1;
            Number = number + sign;
        }
    }

    private void Update()
    {
        if (pressing)
        {
            if ((delay += Time.deltaTime) < changeDelay)
                return;
            Number = number + sign * changeSpeed * Time.deltaTime;
        }
    }
}
