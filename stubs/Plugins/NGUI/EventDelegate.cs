// Stand-in for the NGUI plug-in's EventDelegate: a callback (a delegate, or a method named on a script) kept in the
// lists that buttons, toggles, inputs, popup lists and tweens execute when they fire. A prefab names one as Unity
// serializes it, e.g. a button's onClick.0.mTarget=@panel onClick.0.mMethodName=OnOkClick (the first script of @panel).
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[System.Serializable]
public class EventDelegate
{
    public delegate void Callback();

    readonly Callback mCallback;
    [SerializeField] MonoBehaviour mTarget;
    [SerializeField] string mMethodName;

    public EventDelegate() { }

    public EventDelegate(Callback call) { mCallback = call; }

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethodName = methodName;
    }

    public bool Execute()
    {
        if (mCallback != null)
        {
            mCallback();
            return true;
        }
        if (mTarget == null) return false;
        MethodInfo method = mTarget.GetType().GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
        if (method == null) return false;
        method.Invoke(mTarget, null);
        return true;
    }

    /// <summary>Runs each delegate of the list in order (on a copy, so a callback may change the list).</summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate del in list.ToArray()) del.Execute();
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        EventDelegate del = new EventDelegate(callback);
        list.Add(del);
        return del;
    }
}
