/*
 * Popup for one stage's island treasure. Open records the stage; if its award can be claimed, it
 * plays an opening animation and waits for it to finish, and a tap on the box skips the wait.
 * Otherwise it goes straight to FreshData. FreshData shows the claim button, the claimed mark or
 * neither, and fills four reward cells from the level and award tables. GetClick only sends the
 * claim request for the shown stage.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class DesertIslandRewardPanel: Panel
    {
        public GameObject obj_anim;
        public UILabel lb_text;
        public GameObject obj_reward;   

        public UILabel lb_treasure_name;

        public GameObject btn_get;
        public GameObject got;
        public GameObject obj_close;
        public GameObject obj_box_click;
        public DesertReviewRewardItem obj_grid_ward;
        public Animation anim_;
            

        public UIGrid grid;
        private GameObject gridAward;

        /// <summary>
        /// Fixed at four cells, so any awards past the fourth are not shown.
        /// </summary>
        private DesertReviewRewardItem[] award_list = new DesertReviewRewardItem[4];

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }
        protected override void OnEventSetup()
        {
            gridAward = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            UIEventListener.Get(btn_get).onClick += GetClick;
            UIEventListener.Get(obj_box_click).onClick = (go) =>
            {
                JumpAnim();
            };
            for (int i = 0; i < award_list.Length; i++ )
            {
                DesertReviewRewardItem tempItem = UICommon.InstantiatePrefabComponent<DesertReviewRewardItem>(obj_grid_ward.gameObject,
                                                grid.transform,
                                                1f);
                tempItem.Init(gridAward);
                award_list[i] = tempItem;
            }

            grid.Reposition();

            // Progress is read once at setup. FreshData compares against this cached stage, not
            // the live value.
            now_stage_index = DesertIslandManager.Instance.NowProgressIndex / 3;
            detail_index = DesertIslandManager.Instance.NowProgressIndex % 3;
        }

        /// <summary>
        /// Stage whose treasure is shown; set by Open and used as the index into award tables and
        /// names.
        /// </summary>
        int stage_index = 1;
        int now_stage_index = -1;
        int detail_index = -1;

        bool can_get;
        bool have_got;
        bool unchieve;

        public void Open(int stage_index_)
        {
            Show = true;
            stage_index = stage_index_;
            lb_treasure_name.text = string.Format(Text.desert_island_treature, Text.desert_island_buiding_names[stage_index]);
            can_get = DesertIslandManager.Instance.AwardCanGet(stage_index);

            if (can_get)
            {
                StartCoroutine(ShowRewardAfterAnim());
            }
            else
            {
                FreshData();
            }
        }

        System.Collections.IEnumerator ShowRewardAfterAnim()
        {
            obj_anim.gameObject.SetActive(true);
            obj_reward.SetActive(false);

            lb_text.text = string.Format(Text.desert_island_inner, Text.desert_island_buiding_names[stage_index]);
            UISound.Play(UISound.UISoundType.PVE_REWARD);

            // Polls once per frame until the animation stops. If it is not playing at the first
            // check, FreshData runs at once.
            while (anim_.isPlaying)
            {
                yield return null;
            }

            FreshData();
        }

        public void GetClick(GameObject go)
        {
            proto.MSG_CS_DesertIslandAward message = new proto.MSG_CS_DesertIslandAward();
            message.award_index = stage_index;
            Network.NetworkManager.Instance.SendMessage<proto.MSG_CS_DesertIslandAward>(message);
        }

        private void JumpAnim()
        {
            // Stops the waiting coroutine so FreshData does not run a second time after the
            // animation; any other coroutines on this panel stop too.
            StopAllCoroutines();


            FreshData();
        }

        public void FreshData()
        {
            obj_anim.gameObject.SetActive(false);
            obj_reward.SetActive(true);

            can_get = DesertIslandManager.Instance.AwardCanGet(stage_index);
            // Three states. Claimable; not claimable and before the cached stage, which counts as
            // already claimed; otherwise not reached. With cached stage 3, unclaimable stage 1
            // shows the claimed mark and stage 3 shows neither.
            have_got = !can_get && stage_index < now_stage_index;
            unchieve = !can_get && !(stage_index < now_stage_index);

            if (can_get)
            {
                btn_get.SetActive(true);
                got.SetActive(false);
            }
            else if (have_got)
            {
                btn_get.SetActive(false);
                got.SetActive(true);
            }
            else if (unchieve)
            {
                btn_get.SetActive(false);
                got.SetActive(false);
            }

            //设置奖励列表
            table.DesertIslandLevelRecord treasure_record = TableManager.Instance.desert_island_level_.GetRecord(DesertIslandManager.Instance.LevelID);
            if (treasure_record == null)
            {
                return;
            }
            int treasure_id = treasure_record.award_id[stage_index];

            table.DesertIslandAwardRecord reward_record = TableManager.Instance.desert_island_award_.GetRecord(treasure_id);
            if (reward_record == null)
            {
                return;
            }

            List<table.DesertIslandAwardStruct.Award> awards = reward_record.award;
            // Cells below awards.Count get an award and all later cells are bound to null. With 2
            // awards, cells 0 and 1 are filled and cells 2 and 3 are cleared.
            for (int j = 0; j < award_list.Length; j++)
            {
                if (j <= awards.Count)
                {
                    if (j != awards.Count)
                    {
                        GridAward.AwardInfo tempRewards = new GridAward.AwardInfo(
                                                    awards[j].type,
                                                    awards[j].id,
                                                    awards[j].num);
                        award_list[j].BindData(tempRewards);
                    }
                    else
                    {
                        award_list[j].BindData(null);
                    }
                }
                else
                {
                    award_list[j].BindData(null);
                }
            }

        }



        
    }
}
