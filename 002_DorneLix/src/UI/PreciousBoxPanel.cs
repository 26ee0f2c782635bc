/*
 * Runs the award box panel, which has one PreciousBoxRoot per box system, indexed by the system
 * type's int value. OnLoadRes queues two prefabs. OnEventSetup fetches them and subscribes to
 * PreciousBoxInfo (full refresh) and PreciousBoxGet (gain animation), and OnDestroy removes both
 * subscriptions. RefreshData reads the manager's award box data, fills each root, counts non-empty
 * boxes for the guide check, and hands the roots BoxClick and GoBtnClick. A box click either opens
 * the detail popup or sends the open request, depending on the box's state.
 */
using UnityEngine;
using System.Collections;
using proto;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Adam;

namespace DorneLix.UI
{
    /// <summary>
    /// 打开珍宝界面
    /// </summary>
    public class PreciousBoxPanel : Panel
    {
        /// <summary>
        /// Indexed directly by system id, both in RefreshData (one per entry of
        /// awardBoxInfo.systems) and in the gain animation.
        /// </summary>
        public PreciousBoxRoot[] boxRoots;
        public PreciousBoxPopup proup;
        public Transform getBoxAnimationHoder;
        private MSG_SC_AwardBoxInfo awardBoxInfo;
        private GameObject pvpLevelIcon;
        /// <summary>
        /// Prefab template that each root instantiates only once through CloneBox.
        /// </summary>
        private GameObject preciousBoxFuture;
        /// <summary>
        /// Created on the first gain message by OnBoxAnimationLoad and reused after that.
        /// </summary>
        private GetBoxAnimation getBoxAnimation;

        #region 加载资源

        protected override void OnLoadRes()
        {
            // These paths must match the keys GetLoadRes uses in OnEventSetup.
            AddLoadRes("Prefabs_UI/Team/pvp_level_icon_big", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/PreciousBox/future_box", ResourceManager.AssetType.UI);
        }
        #endregion

        protected override void OnEventSetup()
        {
            pvpLevelIcon = GetLoadRes("Prefabs_UI/Team/pvp_level_icon_big") as GameObject;
            preciousBoxFuture = GetLoadRes("Prefabs_UI/PreciousBox/future_box") as GameObject;
            // Each subscription here has a matching Unsubscribe with the same handler in
            // OnDestroy.
            GameEvent.Subscribe(GameEvent.PreciousBoxInfo, RefreshData);
            GameEvent.Subscribe(GameEvent.PreciousBoxGet, PlayGetBoxAnimation);
        }
       
        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.PreciousBoxInfo, RefreshData);
            GameEvent.Unsubscribe(GameEvent.PreciousBoxGet, PlayGetBoxAnimation);
            base.OnDestroy();
        }

        /// <summary>
        /// 显示获得宝箱动画
        /// </summary>
        private void PlayGetBoxAnimation(int e, params object[] p)
        {
            // Animates only when the manager reports that boxes are being shown from this root
            // panel. Other open types ignore the event.
            if (PreciousBoxManager.Instance.GetPreciousBoxOpenType != PreciousBoxOpenType.PreciousBoxRootPanel) return;
            // The first parameter is expected to be the generate message. Anything else is
            // ignored.
            if(p.Length > 0)
            {
                MSG_SC_AwardBoxGenerate message = p[0] as MSG_SC_AwardBoxGenerate;
                if (message == null) return;
                StartCoroutine(PlayGetBoxAnimation(message));
            }
        }
        private IEnumerator PlayGetBoxAnimation(MSG_SC_AwardBoxGenerate message)
        {
            // On the first message the animation is not loaded yet. OnBoxAnimationLoad loads it,
            // and its callback starts this coroutine again with the same message, which then takes
            // this branch.
            if(getBoxAnimation != null)
            {
                getBoxAnimation.gameObject.SetActive(true);
                // If system_id or box_index is out of range, the animation object is activated but
                // GetBox never runs and nothing is refreshed.
                if (message.system_id < boxRoots.Length)
                {
                    PreciousBoxRoot boxRoot = boxRoots[message.system_id];
                    if (message.box_index < boxRoot.boxItems.Length)
                    {
                        PreciousBoxItem item = boxRoot.boxItems[message.box_index];
                        // Waits for the box to fly to the target slot's transform before
                        // refreshing, so the new box appears after the animation ends.
                        yield return StartCoroutine(getBoxAnimation.GetBox((table.AwardBoxSystemType)message.system_id, message.box_id, PanelObj, item.transform));
                        this.RefreshData();
                        // Only the outside panel that matches the box's system is refreshed, and
                        // only if it is visible.
                        if (message.system_id == (int)table.AwardBoxSystemType.EXP_AWARD_BOX)
                        {
                            RefreshExpPreciousBox();
                        }
                        else
                        {
                            Refresh3V3PreciousBox();
                        }
                    }
                }
            }
            else
            {
                yield return StartCoroutine(OnBoxAnimationLoad(message));
            }
            yield return null;
        }

        /// <summary>
        /// 刷新经验珍宝盒子状态
        /// </summary>
        private void RefreshExpPreciousBox()
        {
            if (UIManager.Instance.IsPanelVisible<DorneLix.UI.ExploreMapPanel>())
            {
                UIManager.Instance.GetPanel<DorneLix.UI.ExploreMapPanel>().RefreshPreciousBoxFuture();
            }
        }

        /// <summary>
        /// 刷新3V3珍宝盒子状态，只有在队伍界面才刷新
        /// </summary>
        private void Refresh3V3PreciousBox()
        {
            if (UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamTwoInvitePanel>())
            {
                UIManager.Instance.GetPanel<DorneLix.UI.TeamTwoInvitePanel>().RefreshPreciousBoxFuture();
            }
        }

        /// <summary>
        /// 加载动画
        /// </summary>
        private IEnumerator OnBoxAnimationLoad(MSG_SC_AwardBoxGenerate message)
        {
            // The callback instantiates the prefab under getBoxAnimationHoder and starts
            // PlayGetBoxAnimation again. If the GetBoxAnimation component is missing, nothing
            // plays and getBoxAnimation stays null, so the next message tries loading again.
            ResourceManager.LoadAssetSync("get_box_animation", ResourceManager.AssetType.UI,
                delegate(string path, Object retObj)
                {
                    getBoxAnimation = UICommon.InstantiatePrefabGameObject(retObj as GameObject, getBoxAnimationHoder.transform, 1.0f).GetComponent<GetBoxAnimation>();
                    if (getBoxAnimation != null)
                    {
                        StartCoroutine(PlayGetBoxAnimation(message));
                    }
                }, "Prefabs_UI/PreciousBox", null, true);
            // This coroutine does not wait for the animation started in the callback.
            yield return null;
        }

        /// <summary>
        /// 开打珍宝宝盒界面
        /// </summary>
        public void Open()
        {
            // Show is set first. RefreshData sets it back to false if the manager has no award box
            // data.
            Show = true;
            this.RefreshData();
        }

        /// <summary>
        /// Event handler for PreciousBoxInfo. Besides this panel's roots, it also refreshes the
        /// future box display on the explore map and 3v3 team panels if they are visible.
        /// </summary>
        private void RefreshData(int e, params object[] p)
        {
            RefreshData();
            RefreshExpPreciousBox();
            Refresh3V3PreciousBox();
        }

        /// <summary>
        /// 刷新珍宝结构
        /// </summary>
        private void RefreshData()
        {
            awardBoxInfo = PreciousBoxManager.Instance.awardBoxInfo;
            if (awardBoxInfo == null)
            {
                Show = false;
                return;
            }
            // Guide payload layout: [0] is the guide event id, [1] counts non-empty boxes in
            // systems other than VS, and [2] counts non-empty VS boxes. For example, two filled
            // exp boxes and one filled VS box give {PreciousBoxButton, 2, 1}.
            List<int> guideEvents = new List<int>();
            guideEvents.Add(GuideEvents.PreciousBoxButton);
            guideEvents.Add(0);
            guideEvents.Add(0);

            for (int idx = 0; idx < awardBoxInfo.systems.Count; idx++)
            {
                if (idx == (int)table.AwardBoxSystemType.VS_AWARD_BOX)
                {
                    // Only the VS root gets a rank icon. ClonePvpIcon and CloneBox instantiate
                    // only on a root's first call, so repeated refreshes reuse the same objects.
                    boxRoots[idx].ClonePvpIcon(pvpLevelIcon);
                    foreach (AwardBoxInfo boxInfo in awardBoxInfo.systems[idx].boxs)
                    {
                        if (boxInfo.state != AwardBoxState.ABS_NONE)
                        {
                            guideEvents[2]++;
                        }
                    }
                }
                else
                {
                    foreach (AwardBoxInfo boxInfo in awardBoxInfo.systems[idx].boxs)
                    {
                        if (boxInfo.state != AwardBoxState.ABS_NONE)
                        {
                            guideEvents[1]++;
                        }
                    }
                }

                // Must run before RefreshBoxRootInfo, because RefreshBasicInfo updates the future
                // box only if it already exists.
                boxRoots[idx].CloneBox(preciousBoxFuture);
                boxRoots[idx].RefreshBoxRootInfo(awardBoxInfo.systems[idx], (table.AwardBoxSystemType)idx, BoxClick, PanelObj);
                // Replaces the go button's onClick on every refresh instead of stacking handlers.
                boxRoots[idx].goClick = GoBtnClick;
            }
            // A resumable guide is checked first. The special guide trigger runs only when nothing
            // was resumed.
            if (!GuideManager.Instance.GuideResumeCheck(this.GetType().Name, guideEvents))
            {
                GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, guideEvents, true, false);
            }
        }

        private void BoxClick(GameObject go)
        {
            // go is the item's hasBox object. GetComponentInParent also searches go itself, then
            // its ancestors.
            var preciousBoxItem = go.GetComponentInParent<PreciousBoxItem>();
            if (preciousBoxItem != null && preciousBoxItem.preciousBoxItemAdapter != null &&
                preciousBoxItem.preciousBoxItemAdapter.awardBoxInfo != null)
            {
                switch (preciousBoxItem.preciousBoxItemAdapter.awardBoxInfo.state)
                {
                    case AwardBoxState.ABS_NONE:
                        break;
                    // Locked and opening boxes show the popup, which decides between starting the
                    // countdown and opening with diamonds.
                    case AwardBoxState.ABS_NOT_OPEN:
                    case AwardBoxState.ABS_OPENING:
                        proup.RefreshPopup(preciousBoxItem.preciousBoxItemAdapter);
                        break;
                    // A finished box is claimed right away, identified by its system type as an
                    // int and its slot index.
                    case AwardBoxState.ABS_OPEN_FINISH:
                        PreciousBoxManager.Instance.Send_MSG_CS_AwardBoxOpen(((int)preciousBoxItem.preciousBoxItemAdapter.awardBoxSystemType),
                            preciousBoxItem.preciousBoxItemAdapter.box_index);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 前往按钮响应点击
        /// </summary>
        private void GoBtnClick(GameObject go)
        {
            // go is a root's goBtn, so the owning root is found by searching up from it.
            var boxRoot = go.GetComponentInParent<PreciousBoxRoot>();
            if (boxRoot != null)
            {
                // For the exp system, the 3v3 team is quit if its panel is visible, then the
                // common explore map opens. Every other system jumps to the PVP function. Both
                // paths hide this panel.
                if (boxRoot.awardBoxSystemType == table.AwardBoxSystemType.EXP_AWARD_BOX)
                {
                    if (UIManager.Instance.IsPanelVisible<DorneLix.UI.TeamTwoInvitePanel>())
                    {
                        TeamTwoInvitePanel team3v3Panel = UIManager.Instance.GetPanel<DorneLix.UI.TeamTwoInvitePanel>();
                        if (team3v3Panel != null)
                        {
                            team3v3Panel.TeamQuit();
                        }
                    }
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DorneLix.UI.ExploreMapPanel>(
                                     (p) =>
                                     {
                                         (p as DorneLix.UI.ExploreMapPanel).Open(proto.ExploreMapType.EMT_COMMON);
                                     }, false, false));
                }
                else
                {
                    global::HyperlinkSystem.FuncJump.DoJump(table.FunctionID.FID_PVP, null);
                }
                Show = false;
            }
        }
    }
}
