using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// One hero model drawn into avatarTexture (the guild maid, a player's main hero). The
    /// renderer is made on first show and given back when the object is disabled.
    /// </summary>
    public class CreateOneHero : MonoBehaviour
    {
        public UITexture avatarTexture;
        public AvatarRotator avatarRotator;

        private AvatarRenderer mAvatarRenderer = null;

        public void ShowAvatar(UserHero hero)
        {
            if (hero == null)
            {
                return;
            }
            if (null == mAvatarRenderer)
            {
                mAvatarRenderer = AvatarRendererManager.Instance.New();
                if (avatarRotator != null)
                {
                    avatarRotator.SetAvatarRenderer(mAvatarRenderer);
                }
                avatarTexture.mainTexture = mAvatarRenderer.renderTexture;
            }
            mAvatarRenderer.Load(new AvatarLoader(hero.heroRecord.id, hero.ExclusiveWeapon, false, false));
        }

        private void OnDisable()
        {
            AvatarRendererManager.Instance.Delete(ref mAvatarRenderer);
            avatarTexture.mainTexture = null;
        }
    }
}
