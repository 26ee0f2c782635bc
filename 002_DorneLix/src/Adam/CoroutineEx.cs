using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// A coroutine that keeps what its routine ended with: the exception it threw (logged, and thrown
/// again by CheckError) and, when started as StartCoroutineEx&lt;T&gt;, the last value of type T it
/// yielded (ReturnValue). Yield coroutine to wait for it.
/// </summary>
public class CoroutineEx
{
    private Type mReturnType;
    private object mReturnValue;
    private Exception mError;

    internal CoroutineEx(MonoBehaviour owner, IEnumerator routine, Type returnType)
    {
        mReturnType = returnType;
        coroutine = owner.StartCoroutine(Run(routine));
    }

    public Coroutine coroutine { get; private set; }

    public Exception error { get { return mError; } }

    public void CheckError()
    {
        if (null != mError)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(mError).Throw();
        }
    }

    public T ReturnValue<T>()
    {
        return mReturnValue is T ? (T)mReturnValue : default(T);
    }

    private IEnumerator Run(IEnumerator routine)
    {
        while (true)
        {
            object current;
            try
            {
                if (!routine.MoveNext())
                {
                    yield break;
                }
                current = routine.Current;
            }
            catch (Exception e)
            {
                mError = e;
                Debug.LogException(e);
                yield break;
            }
            if (null != mReturnType && mReturnType.IsInstanceOfType(current))
            {
                // A result is kept, not waited on: the routine goes on next frame.
                mReturnValue = current;
                current = null;
            }
            yield return current;
        }
    }
}

public static class CoroutineExExtensions
{
    public static CoroutineEx StartCoroutineEx(this MonoBehaviour owner, IEnumerator routine)
    {
        return new CoroutineEx(owner, routine, null);
    }

    public static CoroutineEx StartCoroutineEx<T>(this MonoBehaviour owner, IEnumerator routine)
    {
        return new CoroutineEx(owner, routine, typeof(T));
    }
}
