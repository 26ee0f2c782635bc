/*
 * Loads a particle effect prefab by name through ResourceManager and keeps one instance of it as a
 * child of this object. SetEffectName, LoadEffect and OnEnable start the asynchronous load. When
 * it finishes, OnAssetLoadCompleted instantiates the prefab, sets up PutParticleAtFront, applies
 * the ShowEffect flag and any pending scroll-view clipping, then calls the overridable hook and a
 * one-shot callback. CleanResource hands the instance back to ResourceManager when the name
 * changes and on destroy. Play and Stop drive the particle system on the instance's root.
 */
using System;
using System.Collections;
using UnityEngine;

namespace DorneLix.UI
{
    public class EffectPoint : MonoBehaviour
    {
        public string str_effect = string.Empty;

        [HideInInspector]
        [SerializeField]
        private ParticleSystem effectParticle;

        private bool show_effect=true;

        /// <summary>
        /// 隐藏的资源引用，这样做是为了保持资源的引用计数不变，作任何操作不会导致特效的无引用释放
        /// </summary>
        [SerializeField]
        [HideInInspector]
        protected GameObject obj_effect;

        /// <summary>
        /// 获取特效播放时间
        /// </summary>
        [HideInInspector]
        public float effectDuration;

        public GameObject EffectObj
        {
            get
            {
                return obj_effect;
            }
        }

        public void SetEffectName(string effect_name)
        {
            // Repeating the current name does nothing, even if that effect has not finished
            // loading.
            if (str_effect.CompareTo(effect_name) == 0)
                return;

            CleanResource();
            str_effect = effect_name;
            // The object is activated first because coroutines need an active object; if a parent
            // is still inactive the start is skipped and OnEnable loads later.
            gameObject.SetActive(true);
            if (!str_effect.Equals(string.Empty))
            {
                IEnumerator i = GetAsyncLoadCoroutine();
                if(gameObject.activeInHierarchy)
                     StartCoroutine(i);
            }
        }

        public bool ShowEffect
        {
            get
            {
                return show_effect;   
            }
            set
            {
                // The flag is kept so an effect that loads later is hidden too.
                show_effect = value;
                if (obj_effect != null)
                {
                    obj_effect.SetActive(value);
                }
            }
        }

        [ContextMenu("生成")]
        void OnEnable()
        {
            // Loads only when nothing is instantiated yet, so re-enabling keeps the existing
            // effect.
            if (obj_effect != null)
                return;

            if (!str_effect.Equals(string.Empty))
            {
                IEnumerator i = GetAsyncLoadCoroutine();
                StartCoroutine(i);
            }
        }

        /// <summary>
        /// 异步加载特效，支持回调函数通知，因为特效加载是需要等待的
        /// </summary>
        /// <param name="pEffectName"></param>
        public void LoadEffect(string pEffectName, Action loadCallback = null)
        {
            if (str_effect.CompareTo(pEffectName) != 0)
                CleanResource();
            str_effect = pEffectName;
            if (!str_effect.Equals(string.Empty))
            {
                // Same effect already loaded: the callback runs at once. Only one pending callback
                // is kept, so a second call before the load ends replaces the first.
                if (obj_effect != null)
                {
                    if (loadCallback != null)
                        loadCallback();
                    return;
                }
                loadCompletedCallback = loadCallback;
                IEnumerator i = GetAsyncLoadCoroutine();
                StartCoroutine(i);
            }
        }

        private Action loadCompletedCallback;

        /// <summary>
        /// 特效加载后会调用函数回调，继承这个类的父类可以重写这个函数以做自定义对加载结果的处理
        /// </summary>
        protected virtual void NotifyAssetLoadCompleted()
        {

        }

        void OnDestroy()
        {
            CleanResource();
        }

        /// <summary>
        /// 获取异步加载特效的协程
        /// </summary>
        public IEnumerator GetAsyncLoadCoroutine()
        {
            // Returns an empty coroutine when there is no name or the effect already exists, so
            // callers can always pass the result to StartCoroutine.
            if (str_effect.Equals(string.Empty))
                return LoadNull();

            string str_effect_path;
            str_effect_path = GetRelativePath(str_effect);

            if (obj_effect != null)
            {
                return LoadNull();
            }
            else
            {
                return ResourceManager.LoadAsset(str_effect_path, ResourceManager.AssetType.Effect, (path, obj) =>
                {
                    OnAssetLoadCompleted(str_effect_path, obj);
                });
            }
        }

        public void SetParticalPanel(UIPanel panel)
        {
            // A null panel leaves the current PutParticleAtFront panel as it is and only logs.
            if (panel != null)
            {
                var atfront = GetComponent<PutParticleAtFront>();
                if (atfront != null)
                {
                    atfront.panel = panel;

                }
            }
            else
            {
                Debug.Log("SetParticalPanel NULL");
            }
        }

        public void SetParticalDepth(int depth)
        {
            var atfront = GetComponent<PutParticleAtFront>();
            if (atfront != null)
            {
                atfront.depth = depth;
                atfront.UpdateRenderQueue();
            }
        }

        public void Play()
        {
            if (effectParticle)
                effectParticle.Play();
            else
            {
                Debug.LogWarning("effect is null");
            }
        }

        public void Stop()
        {
            if (effectParticle)
                effectParticle.Stop();
        }

        private string GetRelativePath(string path)
        {
            // Example: fx_hit becomes Prefabs_Effect/fx_hit; a path already containing the folder
            // name is used as is.
            if (path.Contains("Prefabs_Effect"))
                return path;

            return string.Format("{0}/{1}", "Prefabs_Effect", path);
        }

        public void PlaySimulate()
        {
            StartCoroutine(PlayPerFrame());
        }

        private IEnumerator PlayPerFrame()
        {
            // Waits two frames before showing and playing.
            yield return null;
            yield return null;

            ShowEffect = true;
            Play();
        }

        private IEnumerator LoadNull()
        {
            yield break;
        }

        private IEnumerator WaitLoadCompleted()
        {
            // Yields every frame until an instance exists or the component is destroyed.
            while (this != null && obj_effect == null)
            {
                yield return null;
            }
        }

        private void OnAssetLoadCompleted(string effectPath, UnityEngine.Object resObj)
        {
            // The component may be destroyed while loading; Unity's null comparison for destroyed
            // objects catches that.
            if (this == null || this.transform == null)
                return;

            // A load that finishes after another one already produced an instance is ignored, so a
            // second concurrent load adds no second copy.
            if (obj_effect != null)
                return;

            if (resObj == null)
                return;

            obj_effect = UICommon.InstantiatePrefabToHolder(resObj as GameObject, transform, 1, 0, 0);
            effectDuration = obj_effect.transform.ParticleSystemLength();

            if (obj_effect == null)
                return;

            var atfront = GetComponent<PutParticleAtFront>();
            if (atfront != null)
            {
                atfront.InitParticle();
            }

            // Play and Stop act only on a ParticleSystem found on the instance root.
            effectParticle = obj_effect.GetComponent<ParticleSystem>();
            if (!ShowEffect)
            {
                obj_effect.SetActive(false);
            }

            // Clip data handed to SetScrollViewEffect before the load finished is applied here.
            if (isScrollViewEffect)
            {
                SetEffectClip();
            }
            NotifyAssetLoadCompleted();
            if (loadCompletedCallback != null)
            {
                // Cleared before the call so a callback that starts another LoadEffect can
                // register a new callback without it being wiped.
                Action callback = loadCompletedCallback;
                loadCompletedCallback = null;
                callback();
            }
        }

        private void CleanResource()
        {
            if (obj_effect != null)
            {
                // Also called when the name changes, so the old instance is released before a new
                // one loads.
                ResourceManager.DestroyResource(obj_effect);
                obj_effect = null;
                effectParticle = null;
            }
        }

        // ----------------------scroll view effect ------------------
        private bool isScrollViewEffect;
        private bool isClipped;

        public bool IsClipped
        {
            get
            {
                return isClipped;
            }
            set
            {
                isClipped = false;
            }
        }
        private ScrollViewEffectData scrollViewEffectData;

        /// <summary>
        /// 设置Scroll view特效数据
        /// </summary>
        /// <param name="pScrollViewEffectData"></param>
        public void SetScrollViewEffect(ScrollViewEffectData pScrollViewEffectData)
        {
            isScrollViewEffect = true;
            scrollViewEffectData = pScrollViewEffectData;
            // If the effect already exists the clip is applied now and the pending flag cleared;
            // otherwise OnAssetLoadCompleted applies it after loading.
            if (obj_effect != null)
            {
                SetEffectClip();
                isScrollViewEffect = false;
            }
        }

        [ContextMenu("刷新")]
        public void SetEffectClip()
        {
            // Runs once; later calls do nothing until isClipped is false again.
            if (!isClipped)
            {
                Renderer[] renders = GetComponentsInChildren<Renderer>(true);
                Vector4 clicpArea = scrollViewEffectData.mClicpArea;
                for (int k = 0; k < renders.Length; k++)
                {
                    Renderer m_Renderer = renders[k];
                    Material mat = m_Renderer.material;
                    // Renderers whose shader differs from the one named in the clip data are
                    // switched to that shader.
                    if (mat.shader.name != scrollViewEffectData.mShaderName)
                    {
                        mat.shader = scrollViewEffectData.mShader;
                    }
                    // Mesh-mode particles and mesh renderers get the clip area shifted by the UI
                    // root's world position, x and z by its x, y and w by its y: area (-1, -1, 1,
                    // 1) with the root at (2, 3) becomes (1, 2, 3, 4). Other renderers get the
                    // area unchanged.
                    if (m_Renderer.renderer is ParticleSystemRenderer && (m_Renderer.renderer as ParticleSystemRenderer).renderMode == ParticleSystemRenderMode.Mesh)
                    {
                        float panelY = scrollViewEffectData.mUiRoot.transform.position.y;
                        float panelX = scrollViewEffectData.mUiRoot.transform.position.x;
                        mat.SetVector("_Area", new Vector4(clicpArea.x + panelX, clicpArea.y + panelY, clicpArea.z + panelX, clicpArea.w + panelY));
                    }
                    else if (m_Renderer is MeshRenderer)
                    {
                        float panelY = scrollViewEffectData.mUiRoot.transform.position.y;
                        float panelX = scrollViewEffectData.mUiRoot.transform.position.x;
                        mat.SetVector("_Area", new Vector4(clicpArea.x + panelX, clicpArea.y + panelY, clicpArea.z + panelX, clicpArea.w + panelY));
                    }
                    else
                    {
                        mat.SetVector("_Area", clicpArea);
                    }
                }
                isClipped = true;
            }
        }

        [ContextMenu("PlayEffect")]
        private void PlayEffect()
        {
            Play();
        }

        [ContextMenu("StopEffect")]
        private void StopEffect()
        {
            Stop();
        }
    }
}
