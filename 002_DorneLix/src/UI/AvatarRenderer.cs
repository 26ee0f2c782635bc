/*
 * Offscreen avatar stage: Init saves the camera's local position and points the camera at a pooled
 * render texture, and loaders place a model in front of it. Load disposes the previous loader
 * first, whereas ChangeModel keeps the old model until the new one has loaded. Dispose releases
 * the loader and the texture and restores the camera position.
 */
using UnityEngine;
using System.Collections;
using System.Text.RegularExpressions;

namespace DorneLix.UI
{
    public class AvatarRenderer : MonoBehaviour
    {
        public Camera renderCamera;
        public Light renderLight;

        public int group { get; private set; }
        public AbstractLoader loader { get { return mAvatarLoader; } }
        public RenderTexture renderTexture { get { return mRenderTexture; } }

        public bool enableLight
        {
            set
            {
                if (null != renderLight)
                {
                    renderLight.enabled = value;
                }
            }
        }

        private Vector3 mSavedPosition;

        private AbstractLoader mAvatarLoader;
        private RenderTexture mRenderTexture;

        public T Loader<T>()
           where T : AbstractLoader
        {
            return mAvatarLoader as T;
        }

        public void Init(int group)
        {
            this.group = group;
            mSavedPosition = renderCamera.transform.localPosition;
            // The texture is allocated only once per renderer, until Dispose returns it to the
            // pool.
            if (null == mRenderTexture)
            {
                mRenderTexture = RtPool.Alloc();
                renderCamera.targetTexture = mRenderTexture;
            }
        }

        public Coroutine Load(AbstractLoader loader)
        {
            if (null != mAvatarLoader)
            {
                mAvatarLoader.Dispose();
            }

            mAvatarLoader = loader;
            mAvatarLoader.avr = this;
            return mAvatarLoader.Load();
        }

        public IEnumerator ChangeModel(AbstractLoader loader)
        {
            AbstractLoader tLoader = mAvatarLoader;
            mAvatarLoader = loader;
            mAvatarLoader.avr = this;
            // The old loader is disposed only after the new one finishes, so the previous model
            // stays shown while loading.
            yield return mAvatarLoader.Load();

            if (null != tLoader)
            {
                tLoader.Dispose();
            }
        }

        public void DisposeAvatar()
        {
            if (null != mAvatarLoader)
            {
                mAvatarLoader.Dispose();
                mAvatarLoader = null;
            }
        }

        public void Dispose()
        {
            DisposeAvatar();

            if (null != mRenderTexture)
            {
                RtPool.Dealloc(ref mRenderTexture);
                renderCamera.targetTexture = null;
            }

            renderCamera.transform.localPosition
                = new Vector3(mSavedPosition.x, mSavedPosition.y, mSavedPosition.z);
        }

        public Transform FindAnchor(string prefab)
        {
            // Takes the prefab name up to its second underscore; e.g. "player_knight_a" matches
            // "player_knight", which is looked up as a direct child; with no match or no such
            // child, the root is used.
            Match m = Regex.Match(prefab, @"player_[^_]+");

            if (m.Success)
            {
                Transform anchor = transform.Find(m.Value);
                if (null != anchor)
                {
                    return anchor;
                }
            }

            return transform;
        }
    }
}
