/*
 * Recycles MonoBehaviour items cloned from one template under a shared parent, keeping inactive
 * items in a list that works as a stack. Alloc and AllocGO pop the last free item or instantiate a
 * new one, then activate it. Dealloc disposes the item, reparents and deactivates it, pushes it
 * back and nulls the caller's reference.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace DorneLix.UI
{
	public class SimplePool<T> : ISimplePool where T : MonoBehaviour, IDisposable
	{
		private Transform mParent;
		private UnityEngine.Object mObject;
		private List<T> mPool = new List<T>();
		
		public SimplePool(Transform parent, UnityEngine.Object obj, int initial = 1)
		{
			mParent = parent;
			mObject = obj;
			
			// Negative initial counts become 0, and a positive count pre-creates that many items
			// by allocating them and then returning them all.
			initial = Mathf.Clamp(initial, 0, System.Int32.MaxValue);
			if(initial > 0)
			{
				List<T> list = new List<T>();
								
				for(int i = 0; i < initial; ++i)
				{
					list.Add(Alloc());
				}
				Dealloc(list);
			}
		}
		
		public T Alloc()
		{
			T t = null;
			
			if(mPool.Count > 0)
			{
				t = mPool[mPool.Count-1];
				mPool.RemoveAt(mPool.Count-1);
			}
			else
			{
				GameObject go = (GameObject)UnityEngine.Object.Instantiate(mObject);
				go.transform.parent = mParent;
				go.transform.Reset();
				t = go.GetComponent<T>();
			}
			t.gameObject.SetActive(true);
			
			return t;
		}
		
		public void Dealloc(ref T obj)
		{
			obj.Dispose();
			
			obj.transform.parent = mParent;
			obj.transform.Reset();
			obj.gameObject.SetActive(false);
			
			mPool.Add(obj);
			obj = null;
		}
		
		public void Dealloc(List<T> list)
		{
			for(int i = 0; i < list.Count; ++i)
			{
				T obj = list[i];
				// Only the local copy is nulled here; the list entries are removed by the Clear
				// that follows.
				Dealloc(ref obj);
			}
			list.Clear();
		}
		
		public GameObject AllocGO()
		{
			T t = null;
			
			if(mPool.Count > 0)
			{
				t = mPool[mPool.Count-1];
				mPool.RemoveAt(mPool.Count-1);
			}
			else
			{
				GameObject go = (GameObject)UnityEngine.Object.Instantiate(mObject);
				go.transform.parent = mParent;
				go.transform.Reset();
				t = go.GetComponent<T>();
			}
			t.gameObject.SetActive(true);
			
			return t.gameObject;
		}

		public void DeallocGO(ref GameObject go)
		{
			T t = null;
			if(null != go)
			{
				// A GameObject without a T component is left untouched, and its reference is not
				// nulled.
				if(null != (t = go.GetComponent<T>()))
				{
					Dealloc(ref t);
					go = null;
				}
			}
		}
	}
}
