using System;
using System.Collections.Generic;

namespace DorneLix
{
    /// <summary>
    /// Marks a class whose instances are reused through an ObjectPool; Dispose resets one before
    /// it goes back.
    /// </summary>
    public interface IPooling : IDisposable
    {
    }

    public abstract class ObjectPool
    {
        public abstract void Clear();
        public abstract object Alloc();
        public abstract void Dealloc(object obj);
    }

    /// <summary>
    /// Keeps freed instances of T for reuse. AllocT hands out a kept one or a new one; Dealloc
    /// disposes it and keeps it.
    /// </summary>
    public class ObjectPool<T> : ObjectPool where T : class, IPooling, new()
    {
        private Stack<T> mFree;

        public ObjectPool(int capacity)
        {
            mFree = new Stack<T>(capacity);
            for (int i = 0; i < capacity; ++i)
            {
                mFree.Push(new T());
            }
        }

        public int count { get { return mFree.Count; } }

        public T AllocT()
        {
            return mFree.Count > 0 ? mFree.Pop() : new T();
        }

        public void Dealloc(T obj)
        {
            if (null == obj)
            {
                return;
            }
            obj.Dispose();
            mFree.Push(obj);
        }

        public override void Clear()
        {
            mFree.Clear();
        }

        public override object Alloc()
        {
            return AllocT();
        }

        public override void Dealloc(object obj)
        {
            Dealloc((T)obj);
        }
    }

    /// <summary>
    /// Holds one pool per pooled type. InitGame adds it among the managers; Instance is set when it
    /// wakes and is null before that.
    /// </summary>
    public class ObjectPoolManager : UnityEngine.MonoBehaviour
    {
        public static ObjectPoolManager Instance { get; private set; }

        void Awake()
        {
            Instance = this;
        }

        private Dictionary<Type, ObjectPool> mPools = new Dictionary<Type, ObjectPool>();

        /// <summary>
        /// A type already pooled keeps its pool; capacity instances are made up front otherwise.
        /// </summary>
        public ObjectPool<T> AddPool<T>(int capacity) where T : class, IPooling, new()
        {
            ObjectPool pool;
            if (!mPools.TryGetValue(typeof(T), out pool))
            {
                pool = new ObjectPool<T>(capacity);
                mPools.Add(typeof(T), pool);
            }
            return (ObjectPool<T>)pool;
        }

        public T Alloc<T>() where T : class, IPooling, new()
        {
            return AddPool<T>(0).AllocT();
        }

        /// <summary>
        /// An instance of the pooled type of that (short) name; null when no such type is pooled.
        /// </summary>
        public object Alloc(string typeName)
        {
            foreach (var entry in mPools)
            {
                if (entry.Key.Name == typeName)
                {
                    return entry.Value.Alloc();
                }
            }
            return null;
        }

        /// <summary>
        /// Gives the object back to the pool of its type; an object of a type not pooled is only
        /// disposed.
        /// </summary>
        public void Dealloc(object obj)
        {
            ObjectPool pool;
            if (null == obj)
            {
                return;
            }
            if (mPools.TryGetValue(obj.GetType(), out pool))
            {
                pool.Dealloc(obj);
            }
            else if (obj is IDisposable)
            {
                ((IDisposable)obj).Dispose();
            }
        }

        /// <summary>
        /// Drops the kept instances; the pools stay registered and fill again as objects come back.
        /// </summary>
        public void Clear()
        {
            foreach (var pool in mPools.Values)
            {
                pool.Clear();
            }
        }
    }
}
