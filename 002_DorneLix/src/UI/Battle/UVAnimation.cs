using UnityEngine;

namespace DorneLix.UI.Battle
{
    /// <summary>
    /// Scrolls its renderer's texture: the offset moves speedU and speedV texture widths a second.
    /// </summary>
    public class UVAnimation : MonoBehaviour
    {
        public float speedU;
        public float speedV;

        private Material mMat;
        private Vector2 mOffset;

        void Start()
        {
            Renderer r = GetComponent<Renderer>();
            if (r != null)
            {
                mMat = r.material;
            }
        }

        void Update()
        {
            if (mMat == null)
            {
                return;
            }
            mOffset.x = (mOffset.x + speedU * Time.deltaTime) % 1f;
            mOffset.y = (mOffset.y + speedV * Time.deltaTime) % 1f;
            mMat.mainTextureOffset = mOffset;
        }
    }
}
