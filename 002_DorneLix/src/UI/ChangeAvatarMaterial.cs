using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Fades a menu model in or out by the alpha of its renderers' material colours, as TweenAlpha
    /// fades a widget: it stays enabled while it plays and disables itself at the end.
    /// </summary>
    public class ChangeAvatarMaterial : MonoBehaviour
    {
        public float duration = 1f;

        float mFactor = 1f;
        float mDirection;

        void Awake()
        {
            enabled = false;
        }

        public void PlayForward()
        {
            Play(1f);
        }

        public void PlayReverse()
        {
            Play(-1f);
        }

        void Play(float direction)
        {
            mDirection = direction;
            mFactor = direction > 0f ? 0f : 1f;
            Apply();
            enabled = true;
        }

        void Update()
        {
            mFactor += mDirection * (duration > 0f ? Time.deltaTime / duration : 1f);
            if (mFactor <= 0f || mFactor >= 1f)
            {
                mFactor = Mathf.Clamp01(mFactor);
                enabled = false;
            }
            Apply();
        }

        void Apply()
        {
            Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < renderers.Length; i++)
            {
                Material[] materials = renderers[i].materials;
                for (int j = 0; j < materials.Length; j++)
                {
                    Color c = materials[j].color;
                    c.a = mFactor;
                    materials[j].color = c;
                }
            }
        }
    }
}
