// Stand-in for the NGUI plug-in's EventDelegate: a callback (a delegate, or a method named on a script) kept in the
// lists that buttons, toggles, inputs, popup lists and tweens execute when they fire. A prefab names one as Unity
// serializes it, e.g. a button's onClick.0.mTarget=@panel onClick.0.mMethodName=OnOkClick (the first script of @panel);
// a method's arguments as onChange.0.mParameters.0.obj=@path (a GameObject gives its component of the argument's type).
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[System.Serializable]
public class EventDelegate
{
    public delegate void Callback();

    readonly Callback mCallback;
    public bool oneShot;
    [SerializeField] MonoBehaviour mTarget;
    [SerializeField] string mMethodName;
    [SerializeField] Parameter[] mParameters;

    /// <summary>An argument of the method named, as the prefab gives it.</summary>
    [System.Serializable]
    public class Parameter
    {
        public Object obj;
    }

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
        int count = mParameters == null ? 0 : mParameters.Length;
        MethodInfo method = System.Array.Find(mTarget.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
            m => m.Name == mMethodName && m.GetParameters().Length == count);
        if (method == null) return false;
        ParameterInfo[] types = method.GetParameters();
        object[] args = new object[count];
        for (int i = 0; i < count; i++)
        {
            GameObject go = mParameters[i].obj as GameObject;
            args[i] = go != null && typeof(Component).IsAssignableFrom(types[i].ParameterType) ? go.GetComponent(types[i].ParameterType) : mParameters[i].obj;
        }
        method.Invoke(mTarget, args);
        return true;
    }

    /// <summary>Runs each delegate of the list in order (on a copy, so a callback may change the list); a one-shot
    /// delegate is taken off the list as it runs.</summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate del in list.ToArray())
        {
            if (del.oneShot) list.Remove(del);
            del.Execute();
        }
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot = false)
    {
        EventDelegate del = new EventDelegate(callback);
        del.oneShot = oneShot;
        list.Add(del);
        return del;
    }
}
