using UnityEngine;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    /// <summary>
    /// Shown when a chapter is locked by the player's level: the level limit's description, the
    /// level against the one needed, and a button to the chapter now being challenged on that map,
    /// where the level is gained.
    /// </summary>
    public class ChapterChallengePanel : Panel
    {
        public UILabel lb_desc;
        public UILabel lb_level;
        public GameObject btn_go;

        private ExploreMap mExploreMap;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_go).onClick = OnGoClick;
        }

        public void Open(ExploreMap exploreMap)
        {
            mExploreMap = exploreMap;
            Show = true;
            if (mExploreMap == null || mExploreMap.TBMap == null)
            {
                return;
            }
            for (int i = 0; i < mExploreMap.TBMap.unlock_limits.Count; i++)
            {
                ExploreMapStruct.Unlock_limits limit = mExploreMap.TBMap.unlock_limits[i];
                if ((SectionUnlockLimitType)limit.type == SectionUnlockLimitType.SECTIONUNLOCKLIMIT_LEVEL)
                {
                    lb_desc.text = string.Format(StringTable.getValue(limit.desc), limit.value);
                    lb_level.text = string.Format("{0}/{1}", UserManager.Instance.DynamicInfo.level, limit.value);
                    break;
                }
            }
        }

        void OnGoClick(GameObject go)
        {
            if (mExploreMap == null)
            {
                return;
            }
            proto.ExploreMapType map_type = (proto.ExploreMapType)mExploreMap.MapType;
            ExploreMap current = ExploreManager.Instance.GetCurrChallengeMap(map_type);
            if (current == null)
            {
                return;
            }
            Show = false;
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreMapPanel>((Panel p) =>
            {
                ((ExploreMapPanel)p).Open(map_type, current.SectionIndex, -1);
            }));
        }
    }
}
