/*
 * Drives the guild gather screen: opening rebuilds the rows of gathered members, fills the guild
 * summary and the gather summary, and then shows the panel. Both prefab templates are registered
 * in OnLoadRes and fetched by the same paths in OnEventSetup, so the paths must stay identical and
 * the templates must exist before Open. Pressing the gather button sends the gather request only
 * while no gather is active, shows a notice and plays a short horn scale tween that
 * StopHornAnimation ends one second later.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using table;
using proto;
using DorneLix.Network;
using DorneLix.Adam;

namespace DorneLix.UI
{
    public class GuildGatherMainPanel
        : Panel
    {
        public GameObject gather_rule_btn;
        public UISprite gather_btn;
        public GameObject gather_vanguard_item;
        public UIGrid scroll_view;
        public Transform gather_vanguard_holder;

        public TweenScale tweenScale;

        public MyGuildInformation myGuildInformation;
        public GuildGatherInfo guildGatherInfo;

        private List<GatherVanguardItem> gatherVanguardItemList = new List<GatherVanguardItem>();
        private GameObject template_grid_main_hero;
        private GameObject template_grid_award;
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            template_grid_main_hero = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
            template_grid_award = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            UIEventListener.Get(gather_btn.gameObject).onClick = delegate(GameObject go)
            {
                OnGuildGatherClick();
            };
            UIEventListener.Get(gather_rule_btn).onClick += OnGatherRuleClick;

        }
        /// <summary>
        /// Fills every section before setting Show, so the panel appears with its data already in
        /// place.
        /// </summary>
        public void Open()
        {
            Init();
            ShowMyGuildInfo();
            ShowGuildGatherInfo();
            Show = true;
        }

        public new void Close()
        {
            Show = false;
        }

        /// <summary>
        /// White means no gather is running and a click will send a request; black marks an active
        /// gather.
        /// </summary>
        void UpdateGatherBtn()
        {
            if (GuildGatherManager.Instance.IsMass == false)
            {
                gather_btn.color = Color.white;
            }
            else
            {
                gather_btn.color = Color.black;
            }
        }

        public void OnGuildGatherClick()
        {
            // While a gather is active the click only shows a notice and sends nothing.
            if (GuildGatherManager.Instance.IsMass == true)
            {
                UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_SNTIPS14"),null);
                return;
            }

            GuildGatherManager.Instance.isBut = true;
            GuildGatherManager.Instance.Send_MSG_CS_GuildMass();

            UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_SNTIPS13"), null);
            UpdateGatherBtn();
            // Starts the horn tween; Invoke finds StopHornAnimation by its name string and calls
            // it after one second, so renaming that method stops the call.
            tweenScale.enabled = true;
            Invoke("StopHornAnimation", 1);
        }

        public void OnGatherRuleClick(GameObject go)
        {
            // The rule panel is fetched asynchronously through a coroutine on UIManager and opened
            // in the callback once it is ready.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildGatherRulePanel>(delegate(Panel p)
            {
                GuildGatherRulePanel bp = p as GuildGatherRulePanel;
                bp.Open();
            }, false, false));
        }


        public void ShowMyGuildInfo()
        {
            myGuildInformation.ShowData();
            
        }

        public void Init()
        {
            // The row list is rebuilt on every Init, while the row objects under the holder are
            // kept and reused.
            gatherVanguardItemList.Clear();
            UpdateGatherBtn();
            // Existing children of the holder are reused by index, and rows are only instantiated
            // when there are more members than children. Extra children are deactivated after the
            // loop.
            for (int i = 0; i < GuildGatherManager.Instance.MassMemberList.Count; i++)
            {
                GatherVanguardItem gatherVanguardItem = null;
                if (i < gather_vanguard_holder.childCount)
                {
                    gatherVanguardItem = gather_vanguard_holder.GetChild(i).GetComponent<GatherVanguardItem>();
                }
                else
                {
                    gatherVanguardItem = UICommon.InstantiatePrefabToHolder(gather_vanguard_item, gather_vanguard_holder, 1f, 0f, 0f).GetComponent<GatherVanguardItem>();
                }
                // Every row, reused or new, gets both templates on each Init.
                gatherVanguardItem.SetupPrefabGameObject(template_grid_main_hero,template_grid_award);
                gatherVanguardItemList.Add(gatherVanguardItem);
                gatherVanguardItem.gameObject.SetActive(true);
                
            }
            for (int i = GuildGatherManager.Instance.MassMemberList.Count; i < gather_vanguard_holder.childCount; i++)
            {
                gather_vanguard_holder.GetChild(i).gameObject.SetActive(false);
            }
            // Binding runs after the loop, so gatherVanguardItemList already holds one row per
            // member in member order; Reposition then lays out the grid again.
            ShowGatherVanguardInfo();
            scroll_view.Reposition();
        }

        /// <summary>
        /// 显示集结先锋的信息
        /// </summary>
        public void ShowGatherVanguardInfo()
        {
            // Row i shows number i + 1 and member i of MassMemberList, so this list must match
            // that member list in length and order, which Init provides.
            for (int i = 0; i <gatherVanguardItemList.Count; i++)
            {
                    GatherVanguardItem gatherVanguardItem = gatherVanguardItemList[i];
                    gatherVanguardItem.RefreshNum(i + 1);
                    gatherVanguardItem.BindData(GuildGatherManager.Instance.MassMemberList[i]);
                    gatherVanguardItem.gameObject.SetActive(true);
            }
        }

        public void ShowGuildGatherInfo()
        {
            guildGatherInfo.SetupPrefabGameObject(template_grid_award);
            guildGatherInfo.ShowData();
        }

        /// <summary>
        /// 停止号角动画
        /// </summary>
        public void StopHornAnimation()
        {
            // Resetting from to Vector3.one makes the next tween start from normal size.
            tweenScale.enabled = false;
            tweenScale.from = Vector3.one;
        }

    }
}
