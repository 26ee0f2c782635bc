/*
 * Base for avatar loaders: a subclass supplies the Loading coroutine, and Load runs it on the
 * shared AvatarRendererManager and returns the coroutine to wait on.
 */
using System;
using UnityEngine;
using System.Collections;

namespace DorneLix.UI
{
    public abstract class AbstractLoader : IDisposable
    {
        public AvatarRenderer avr;

        public virtual GameObject gameObject { get { return null; } }

        public abstract void Dispose();
        protected abstract IEnumerator Loading();

        public Coroutine Load()
        {
            return AvatarRendererManager.Instance.StartCoroutine(Loading());
        }
    }
}
