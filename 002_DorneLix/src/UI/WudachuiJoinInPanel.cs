/*
 * A panel that loads the star_control prefab as a resource and instantiates it under itself during
 * event setup, preloading its resources. Clicking the background box closes the panel. Open shows
 * it and creates an avatar model at people_ancher.
 */
using DorneLix;
using static HyperlinkSystem;

namespace DorneLix.UI
{
    public class WudachuiJoinInPanel : Panel
    {
        public UnityEngine.GameObject bg_box;

        public UnityEngine.Transform people_ancher;
        UnityEngine.GameObject star_control_obj = null;
        StarControl starControl;

        protected override void OnLoadRes()
        {
            // The path must match the one passed to GetLoadRes in OnEventSetup, or nothing is
            // found there.
            AddLoadRes("Prefabs_UI/Tweens/star_control");
        }

        protected override void OnEventSetup()
        {
            star_control_obj = GetLoadRes("Prefabs_UI/Tweens/star_control") as UnityEngine.GameObject;
            // If the instance has no StarControl component, the preload step is skipped.
            starControl = UICommon.InstantiatePrefabToHolder(star_control_obj, this.transform, 1.0f, 0f, 0f).GetComponent<StarControl>();
            if (starControl != null)
            {
                starControl.PreLoadRes();
            }

            UIEventListener.Get(bg_box).onClick += OnBoxClick;
        }


        private void OnBoxClick(UnityEngine.GameObject go)
        {
            Show = false;
        }

        public void Open()
        {
            Show = true;

            // A new avatar is created on each Open, attached at people_ancher with this panel's
            // object.
            AvatarModel.Create(
                people_ancher,
                PanelObj,
                45,
                -1,
                null,
                1);
        }
    }
}
