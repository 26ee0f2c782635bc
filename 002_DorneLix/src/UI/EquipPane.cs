/*
 * Creates one avatar renderer on the first Open, gives it to the rotator and shows its render
 * texture; later Open calls reuse it.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class EquipPane : MonoBehaviour
    {
        public UITexture avatarTexture;
        public AvatarRotator avatarRotator;
        public UIPanel panel;

        AvatarRenderer mAvatarRenderer;

        public void Open()
        {
            if (null == mAvatarRenderer)
            {
                mAvatarRenderer = AvatarRendererManager.Instance.New();
                avatarRotator.SetAvatarRenderer(mAvatarRenderer);
                avatarTexture.mainTexture = mAvatarRenderer.renderTexture;
            }
        }
    }
}
