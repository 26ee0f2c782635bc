/*
 * Draws one box-system section of the award box panel. The panel calls ClonePvpIcon and CloneBox
 * first, and each of them instantiates its widget only once. RefreshBoxRootInfo then stores the
 * system data, type and click delegate and runs three steps in order: the header (title plus the
 * exp map icon or PVP rank), a tips table reposition, and the box slots. For the slots it builds
 * one PreciousBoxItemAdapter per box and passes the shared countdown flag to each.
 */
using UnityEngine;
using proto;
using System;
using table;

namespace DorneLix.UI
{
    /// <summary>
    /// 盒子结构整体
    /// </summary>
    public class PreciousBoxRoot : MonoBehaviour
    {
        public UILabel boxRootName;
        public UISprite expIcon;
        public UILabel expName;
        public UILabel rootDetail;

        public Transform pvpIconHoder;
        public GameObject goBtn;
        public UITable tipsTable;
        public Transform boxHoder;
        /// <summary>
        /// Slot i shows boxs[i] of the system data. Slots beyond the data count are left untouched.
        /// </summary>
        public PreciousBoxItem[] boxItems;

        private AwardBoxFullData awardBoxRootData;
        private AwardBoxSystemType mAwardBoxSystemType;
        private UIEventListener.VoidDelegate boxClick;
        private PvpLevelIcon pvpLevelIcon;
        private FutureBox futureBox;

        public AwardBoxSystemType awardBoxSystemType { get { return mAwardBoxSystemType; } }
        /// <summary>
        /// Write-only. Replaces goBtn's onClick handler.
        /// </summary>
        public UIEventListener.VoidDelegate goClick { set { UIEventListener.Get(goBtn).onClick = value; } }

        public void RefreshBoxRootInfo(AwardBoxFullData rootData, AwardBoxSystemType awardBoxSystemType_,
            UIEventListener.VoidDelegate clickDelegate, UIPanel parentPanel)
        {
            awardBoxRootData = rootData;
            mAwardBoxSystemType = awardBoxSystemType_;
            boxClick = clickDelegate;
            // The type and data must be stored before these calls, because RefreshBasicInfo and
            // RefreshBoxItem read them.
            RefreshBasicInfo(parentPanel);
            RefreshWillGetBoxItem();
            RefreshBoxItem();
        }

        public void ClonePvpIcon(GameObject go)
        {
            // Only the first call instantiates. Later calls ignore go and keep the existing icon.
            if (pvpLevelIcon == null)
            {
                pvpLevelIcon = UICommon.InstantiatePrefabToHolder(go, pvpIconHoder, 1).GetComponent<PvpLevelIcon>();
            }
        }

        public void CloneBox(GameObject go)
        {
            if (futureBox == null)
            {
                futureBox = UICommon.InstantiatePrefabToHolder(go, boxHoder, 1).GetComponent<FutureBox>();
            }
        }

        /// <summary>
        /// 刷新基础数据
        /// </summary>
        private void RefreshBasicInfo(UIPanel parentPanel)
        {
            boxRootName.text = DorneLix.Table.StringTable.getValue(awardBoxSystemType == AwardBoxSystemType.EXP_AWARD_BOX ?
                "D_AWARD_BOX_ROOT_NAME_1" : "D_AWARD_BOX_ROOT_NAME_2");
            expIcon.gameObject.SetActive(awardBoxSystemType == AwardBoxSystemType.EXP_AWARD_BOX);
            pvpIconHoder.gameObject.SetActive(awardBoxSystemType == AwardBoxSystemType.VS_AWARD_BOX);
            // Still null if CloneBox has not been called on this root.
            if (futureBox != null)
            {
                futureBox.RefreshBoxData(awardBoxSystemType, PreciousBoxOpenType.PreciousBoxRootPanel, parentPanel);
            }
            if (awardBoxSystemType == AwardBoxSystemType.EXP_AWARD_BOX)
            {
                // One exp icon covers each group of 4 maps: mapIndex 1–4 gives icon 0, 5–8 gives
                // icon 1, and 9 gives icon 2. Indices past the array use the last icon, and a
                // mapIndex of 0 or less keeps icon 0.
                int mapIndex = ExploreManager.Instance.CurrChallengeMapIndex(proto.ExploreMapType.EMT_COMMON);
                int iconIndex = 0;//经验图标，默认为第一张
                if (mapIndex > 0)
                {
                    if ((mapIndex - 1) / 4 < Atlas.Sprite.exp_map_icons.Length)
                    {
                        iconIndex = (mapIndex - 1) / 4;
                    }
                    else
                    {
                        iconIndex = Atlas.Sprite.exp_map_icons.Length - 1;
                    }
                }
               
                // Clears the sprite when iconIndex is not a valid position in the icon array.
                if (iconIndex < Atlas.Sprite.exp_map_icons.Length)
                {
                    expIcon.spriteName = Atlas.Sprite.exp_map_icons[iconIndex];
                }
                else
                {
                    expIcon.spriteName = string.Empty;
                }
                expName.text = mapIndex.ToString();
                // The map index fills the {0} placeholder of the D_AWARD_BOX_ROOT_NAME_EXP string.
                rootDetail.text = string.Format(DorneLix.Table.StringTable.getValue("D_AWARD_BOX_ROOT_NAME_EXP"), mapIndex);
            }
            else
            {
                // Every non-exp system takes this branch, but it only draws when ClonePvpIcon has
                // run. The rank icon and rank name come from the player's match_point. If no level
                // record is found, rootDetail keeps its previous text.
                if (pvpLevelIcon != null)
                {
                    pvpLevelIcon.SetPvpLevelIcon(UserManager.Instance.DynamicInfo.match_point);
                    MatchPointLevelRecord levelRecord = TeamManager.Instance.PvpPointRecord(UserManager.Instance.DynamicInfo.match_point);
                    if (levelRecord != null)
                    {
                        rootDetail.text = DorneLix.Table.StringTable.getValue(levelRecord.pvp_dan_name);
                    }
                }
            }
        }

        /// <summary>
        /// 刷新将获得的声望
        /// </summary>
        private void RefreshWillGetBoxItem()
        {
            // Sets repositionNow and also calls Reposition directly, so the tips table is laid out
            // again right away.
            tipsTable.repositionNow = true;
            tipsTable.Reposition();
        }

        /// <summary>
        /// 刷新盒子
        /// </summary>
        private void RefreshBoxItem()
        {
            if (awardBoxRootData == null)
            {
                return;
            }
            // Computed once per system and copied into every adapter, so all slots of this root
            // agree on whether one box is already counting down.
            bool isOneBoxCounting = PreciousBoxManager.Instance.HasOneOnCounting(awardBoxRootData);

            for (int i = 0; i < boxItems.Length; i++)
            {
                // Slots with no matching box data keep whatever they showed before.
                if (i < awardBoxRootData.boxs.Count)
                {
                    PreciousBoxItemAdapter adapter = new PreciousBoxItemAdapter();
                    adapter.awardBoxInfo = awardBoxRootData.boxs[i];
                    adapter.awardBoxSystemType = this.awardBoxSystemType;
                    adapter.box_index = i;
                    adapter.OneBoxIsCounting = isOneBoxCounting;

                    boxItems[i].RefreshBoxItem(adapter);
                    // A null delegate leaves the slot's previous onClick in place.
                    if (boxClick != null)
                    {
                        boxItems[i].BoxClick = boxClick;
                    }
                }
            }
        }
    }
}
