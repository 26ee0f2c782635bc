// Stand-in for the NGUI plug-in's controls: UIButtonColor/UIButton (a click runs its onClick list while enabled),
// UIToggle (a value; turning one on turns off the others of its group), UIProgressBar/UISlider (a value 0..1 shown
// as the foreground's fill), UIInput (a text value shown in its label, with its selection events) and UIPopupList
// (a chosen item of a list). Setting a value runs the control's onChange list. Nothing is drawn or read from input.
using System.Collections.Generic;
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
    public Color defaultColor = Color.white;
}

public class UIButton : UIButtonColor
{
    public GameObject tweenTarget;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    bool mEnabled = true;

    /// <summary>A disabled button ignores clicks (its collider, if any, is turned off).</summary>
    public bool isEnabled
    {
        get { return mEnabled && enabled; }
        set
        {
            mEnabled = value;
            BoxCollider box = GetComponent<BoxCollider>();
            if (box != null) box.enabled = value;
        }
    }

    void OnClick()
    {
        if (isEnabled) EventDelegate.Execute(onClick);
    }
}

public class UIToggle : MonoBehaviour
{
    static readonly List<UIToggle> list = new List<UIToggle>();

    public int group;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] bool mValue;

    public bool value
    {
        get { return mValue; }
        set
        {
            if (mValue == value) return;
            mValue = value;
            if (value && group != 0)
            {
                foreach (UIToggle other in list.ToArray())
                    if (other != this && other.group == group) other.value = false;
            }
            EventDelegate.Execute(onChange);
        }
    }

    void Awake() { list.Add(this); }

    void OnDestroy() { list.Remove(this); }

    /// <summary>A click turns the toggle on, or off when it is in no group.</summary>
    void OnClick()
    {
        if (enabled) value = group == 0 ? !value : true;
    }
}

public class UIProgressBar : MonoBehaviour
{
    public UIWidget foregroundWidget;
    public UIWidget backgroundWidget;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (mValue == v) return;
            mValue = v;
            UIBasicSprite fill = foregroundWidget as UIBasicSprite;
            if (fill != null) fill.fillAmount = v;
            EventDelegate.Execute(onChange);
        }
    }
}

public class UISlider : UIProgressBar
{
}

public class UIInput : MonoBehaviour
{
    public UILabel label;
    public Color activeTextColor = Color.white;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public UIEventListener.VoidDelegate onInputActive;
    public UIEventListener.VoidDelegate onInputHide;

    string mValue = "";
    string mDefaultText;
    bool mSelected;

    public string value
    {
        get { return mValue; }
        set
        {
            value = value ?? "";
            if (mValue == value) return;
            mValue = value;
            UpdateLabel();
            EventDelegate.Execute(onChange);
        }
    }

    /// <summary>The text the label shows while the value is empty (the label's own text as the input starts).</summary>
    public string defaultText
    {
        get
        {
            if (mDefaultText == null) mDefaultText = label != null ? label.text : "";
            return mDefaultText;
        }
        set
        {
            mDefaultText = value;
            UpdateLabel();
        }
    }

    /// <summary>Selecting the input raises onInputActive (the keyboard shows); leaving it, onInputHide.</summary>
    public bool isSelected
    {
        get { return mSelected; }
        set
        {
            if (mSelected == value) return;
            mSelected = value;
            UIEventListener.VoidDelegate handler = value ? onInputActive : onInputHide;
            if (handler != null) handler(gameObject);
        }
    }

    public void UpdateLabel()
    {
        if (label == null) return;
        // The default text read before the label is written, so a value typed first does not become it.
        string empty = defaultText;
        label.text = string.IsNullOrEmpty(mValue) ? empty : mValue;
    }

    /// <summary>As NGUI's input starts, the label's text is kept as the default text and shown while the value is empty.</summary>
    void Start() { UpdateLabel(); }

    void OnSelect(bool selected) { isSelected = selected; }
}

public class UIPopupList : MonoBehaviour
{
    public List<string> items = new List<string>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    string mSelected;

    public string value
    {
        get { return mSelected; }
        set
        {
            if (mSelected == value) return;
            mSelected = value;
            EventDelegate.Execute(onChange);
        }
    }

    public void AddItem(string text) { items.Add(text); }

    public void Clear() { items.Clear(); }
}
