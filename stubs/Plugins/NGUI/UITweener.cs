// Stand-in for the NGUI plug-in's tweens: UITweener moves a tween's factor from 0 to 1 (or back) over duration
// seconds after delay on the frame loop, eased by animationCurve, while the component is enabled; Once stops at the
// end, disables itself and runs onFinished, Loop starts over, PingPong turns round. TweenAlpha, TweenPosition,
// TweenScale, TweenRotation and TweenWidth set their value (a rect's alpha, the local position, scale, rotation, a
// widget's width) from `from` to `to` by that factor.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }

    public Style style = Style.Once;
    public float duration = 1f;
    public float delay;
    public bool ignoreTimeScale = true;
    public AnimationCurve animationCurve;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    float mFactor;
    float mDirection = 1f;
    bool mStarted;
    float mStartTime;

    public float tweenFactor { get { return mFactor; } }

    public void PlayForward() { Play(true); }

    public void PlayReverse() { Play(false); }

    /// <summary>Plays on from where the factor is, towards 1 (forward) or 0, after the delay.</summary>
    public void Play(bool forward)
    {
        mDirection = forward ? 1f : -1f;
        mStarted = false;
        enabled = true;
    }

    /// <summary>Puts the tween back at the start of its direction (factor 0 forward, 1 in reverse) and shows it.</summary>
    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = mDirection > 0f ? 0f : 1f;
        Sample(mFactor, false);
    }

    public void AddOnFinished(EventDelegate.Callback callback) { EventDelegate.Add(onFinished, callback); }

    protected virtual void Update()
    {
        float now = ignoreTimeScale ? Time.unscaledTime : Time.time;
        if (!mStarted)
        {
            mStarted = true;
            mStartTime = now + delay;
        }
        if (now < mStartTime) return;
        float dt = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        mFactor += (duration > 0f ? dt / duration : 1f) * mDirection;
        if (style == Style.Loop && mFactor > 1f) mFactor -= Mathf.Floor(mFactor);
        else if (style == Style.PingPong && (mFactor > 1f || mFactor < 0f))
        {
            mFactor = mFactor > 1f ? 2f - mFactor : -mFactor;
            mDirection = -mDirection;
        }
        if (style == Style.Once && (mFactor >= 1f || mFactor <= 0f))
        {
            mFactor = Mathf.Clamp01(mFactor);
            Sample(mFactor, true);
            enabled = false;
            EventDelegate.Execute(onFinished);
            return;
        }
        Sample(mFactor, false);
    }

    void Sample(float factor, bool isFinished)
    {
        float f = animationCurve != null ? animationCurve.Evaluate(factor) : factor;
        OnUpdate(f, isFinished);
    }

    protected abstract void OnUpdate(float factor, bool isFinished);
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    float mAlpha = 1f;

    /// <summary>The alpha of the rect (widget or panel) on this object.</summary>
    public float value
    {
        get
        {
            UIRect rect = GetComponent<UIRect>();
            return rect != null ? rect.alpha : mAlpha;
        }
        set
        {
            mAlpha = value;
            UIRect rect = GetComponent<UIRect>();
            if (rect != null) rect.alpha = value;
        }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    public Vector3 value { get { return transform.localPosition; } set { transform.localPosition = value; } }

    /// <summary>Back at the start, at the from position.</summary>
    public void ResetToFromPosition()
    {
        ResetToBeginning();
        value = from;
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = from + (to - from) * factor; }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    public Vector3 value { get { return transform.localScale; } set { transform.localScale = value; } }

    protected override void OnUpdate(float factor, bool isFinished) { value = from + (to - from) * factor; }
}

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    public Quaternion value { get { return transform.localRotation; } set { transform.localRotation = value; } }

    protected override void OnUpdate(float factor, bool isFinished) { value = Quaternion.Euler(from + (to - from) * factor); }
}

public class TweenWidth : UITweener
{
    public int from = 100;
    public int to = 100;

    public int value
    {
        get { UIWidget w = GetComponent<UIWidget>(); return w != null ? w.width : 0; }
        set { UIWidget w = GetComponent<UIWidget>(); if (w != null) w.width = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished) { value = Mathf.RoundToInt(Mathf.Lerp(from, to, factor)); }
}
