/*
 * Shows the results of a colosseum patrol as a vertical list of rows revealed one after another.
 * Open stores the server message and shows the panel. OnVisible destroys earlier rows, builds one
 * ColosseumPatrolItem per result, keeps the rows whose patrol record exists, hides them and
 * prepares a closing slotOk row. PlayAwardAnim then reveals each kept row, scrolling the view once
 * the rows overflow it and waiting for that row's Play coroutine, before showing the closing row.
 * A tap on obj_cancel_anime clears the shared ifAnime flag, so the remaining steps run without
 * delays or scrolling.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using proto;
using UnityEngine;
using DorneLix;
using DorneLix.Locale;





namespace DorneLix.UI
{
    class ColosseumPatrolItem : MonoBehaviour
    {
        /// <summary>
        /// Fixed row height used by the panel's scroll maths, whatever the row's actual layout.
        /// </summary>
        const int SLOG_HEIGHT = 361;

        public UILabel script_lb_action;
        public GameObject script_obj_good;
        public GameObject script_obj_perfect;
        public GameObject script_obj_fail;
        public UILabel script_lb_finish_state;
        public UILabel script_lb_fail_desc;

        public Transform[] script_tf_holder;
        public UILabel[] script_lb_name;

        public TexturePoint script_tp_npc;

        public GameObject[] script_anim_objs_good;
        public GameObject[] script_anim_objs_perfect;
        public GameObject[] script_anim_objs_fail;

        public UIWidget script_hight_obj;

        private List<GridAward> grid_award;

        proto.PitPatrolResult patrol_result_;



        public int SlotHight
        {
            get
            {
                return SLOG_HEIGHT; 
            }
        }

        /// <summary>
        /// Must run before BindData, which indexes the grids built here (one per award holder). The
        /// NPC texture is mirrored once here.
        /// </summary>
        public bool Init(GameObject gridAwardTemplate)
        {
            grid_award = new List<GridAward>();
            for (int i = 0; i < script_tf_holder.Length; i++)
            {
                GridAward award = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, script_tf_holder[i], 0.8f, -3f, -3f).GetComponent<GridAward>();
                award.SetDetailClick();
                grid_award.Add(award);
            }

            script_tp_npc.Flip = UIBasicSprite.Flip.Horizontally;

            return true;
        }

        public void BindData(int index, proto.PitPatrolResult patrol_result)
        {
            // The row stays hidden until a table record is found. With no record it remains
            // inactive, and the panel reads that through activeSelf to drop the row.
            gameObject.SetActive(false);
            table.PitPatrolRecord pit_patrol = TableManager.Instance.pit_patrols_.GetRecord(patrol_result.id);
            if (pit_patrol == null)
            {
                return;
            }
            gameObject.SetActive(true);

            patrol_result_ = patrol_result;

            script_obj_good.SetActive(false);
            script_obj_perfect.SetActive(false);
            script_obj_fail.SetActive(false);

            // State 1 shows perfect, 0 shows good, and 2 shows fail with its description; any
            // other state leaves all three hidden.
            if (patrol_result.state == 1)
            {
                script_obj_perfect.SetActive(true);
            }
            else if (patrol_result.state == 0)
            {
                script_obj_good.SetActive(true);
            }
            else if (patrol_result.state == 2)
            {
                script_obj_fail.SetActive(true);
                script_lb_fail_desc.text = StringTable.getValue(pit_patrol.fail_desc);
            }

            

            // Index parity alternates between two NPC sprites. The panel passes the count of rows
            // kept so far, so the alternation follows the rows actually listed.
            if (index % 2 == 0)
            {
                script_tp_npc.spriteName = "CHA_wenyixiong";
                script_tp_npc.transform.localScale = new Vector3(0.85f, 0.85f, 1);
                script_tp_npc.transform.localPosition = new Vector3(-150, 10, 0);
            }
            else
            {
                script_tp_npc.spriteName = "CHA_bosslong";
                script_tp_npc.transform.localScale = new Vector3(0.85f, 0.85f, 1);
                script_tp_npc.transform.localPosition = new Vector3(-150, 10, 0);
            }


            script_lb_action.text = StringTable.getValue(pit_patrol.action_desc);
            for (int i = 0; i < script_tf_holder.Length; i++)
            {
                // Holder i is filled only when the result has more than i awards. Otherwise the
                // holder, its name label and its grid are cleared and hidden.
                if (patrol_result.award.Count > i)
                {
                    
                    script_tf_holder[i].gameObject.SetActive(true);
                    GridAward.AwardInfo award = new GridAward.AwardInfo(patrol_result.award[i].type, patrol_result.award[i].id, patrol_result.award[i].num);


                    GridAward gateAward = grid_award[i];
                    gateAward.BindData(award);
                    gateAward.SetAwardName(script_lb_name[i]);
                    gateAward.ShowTips = true;
                    gateAward.ShowTipsType = TipsPanel.eHyperlink.hyperlink;

                }
                else
                {
                    script_tf_holder[i].gameObject.SetActive(false);
                    script_lb_name[i].text = string.Empty;
                    grid_award[i].gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Runs Play as a coroutine on this row without waiting for it.
        /// </summary>
        public void PlayAnim(UITable table, bool ifAnim)
        {
            StartCoroutine(Play(table, ifAnim));
            
        }

        /// <summary>
        /// Picks the animation objects for the state, hides them and repositions the table, then
        /// turns them on one by one. Each object waits 0.2 s before it appears, the one named
        /// finish_state_anim adds another 0.5 s after, and 0.2 s passes at the end. With ifAnim
        /// false, every object turns on in the same frame.
        /// </summary>
        public IEnumerator Play(UITable table, bool ifAnim)
        {
            GameObject[] current_objs = null;
            if (patrol_result_.state == 1)
            {
                current_objs = script_anim_objs_perfect;
            }
            else if (patrol_result_.state == 0)
            {
                current_objs = script_anim_objs_good;
            }
            else if (patrol_result_.state == 2)
            {
                current_objs = script_anim_objs_fail;
            }
            

            foreach (var go in current_objs)
            {
                go.SetActive(false);
            }
            // Repositioning after hiding, and again at the end, keeps the table laid out as object
            // visibility changes.
            table.Reposition();

            foreach (var go in current_objs)
            {

                if (ifAnim)
                {
                    yield return new WaitForSeconds(0.2f);
                }
                go.SetActive(true);
                if (ifAnim && go.name == "finish_state_anim")
                {
                    yield return new WaitForSeconds(0.5f);
                }
              
           
            }
            if (ifAnim)
            {
                yield return new WaitForSeconds(0.2f);
            }
            table.Reposition();
        }
    }

    sealed class ColosseumPatrolPanel : Panel
    {
        public UIScrollView scroll_view_;
        public UITable table_;
        private GameObject gridAwardTemplate;

        public GameObject obj_cancel_anime;


        private GameObject slotOk;
        public GameObject slotOkTemplate;

        public GameObject slotPatrolItemTemplate;

        /// <summary>
        /// Set by Open before the panel shows; OnVisible reads its infos.
        /// </summary>
        proto.MSG_SC_PitPatrol message_;

        /// <summary>
        /// True while the reveal may wait and scroll. The cancel tap and the end of PlayAwardAnim
        /// clear it, and OnVisible sets it again.
        /// </summary>
        private bool ifAnime = true;

        private List<ColosseumPatrolItem> patrol_item_list_ = new List<ColosseumPatrolItem>();

        #region Panel


        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            gridAwardTemplate = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;

            UIEventListener.Get(obj_cancel_anime).onClick += CancelAnime;
        }

       
        /// <summary>
        /// Only the flag changes. Running coroutines see it at their next check, so remaining waits
        /// are skipped and rows appear at once.
        /// </summary>
        void CancelAnime(GameObject obj)
        {
            ifAnime = false;


        }


        protected override void OnVisible()
        {
            base.OnVisible();
            ifAnime = true;
            // Rows from the previous opening are destroyed before new ones are built.
            foreach (var item in patrol_item_list_)
            {
                item.gameObject.SetActive(false);
                Destroy(item.gameObject);
            }
            patrol_item_list_.Clear();
            for (int i = 0; i < message_.infos.Count;i++ )
            {
                GameObject go = UICommon.InstantiatePrefabToHolder(slotPatrolItemTemplate, table_.transform);
                if (go != null)
                {
                    // Names are zero-padded to 12 digits so they compare in index order, with
                    // slotOk named after the last row.
                    go.name = string.Format("slot{0:D12}", i);
                    ColosseumPatrolItem dlg = go.GetComponent<ColosseumPatrolItem>();
                    if (dlg != null)
                    {
                        dlg.Init(gridAwardTemplate);
                        // Rows whose result has no table record are left inactive by BindData and
                        // are not added. Every built row is then hidden so PlayAwardAnim can
                        // reveal the kept ones.
                        dlg.BindData(patrol_item_list_.Count, message_.infos[i]);
                        if (go.activeSelf)
                        {
                            patrol_item_list_.Add(dlg);
                        }
                    }
                    go.SetActive(false);
                }
            }
            // The closing row is built once and reused across openings.
            if (slotOk == null)
            {
                slotOk = UICommon.InstantiatePrefabToHolder(slotOkTemplate, table_.transform);
                slotOk.SetActive(false);
            }
            slotOk.name = string.Format("slot{0:D12}", message_.infos.Count);

            StartCoroutine(PlayAwardAnim());
            

        }

        /// <summary>
        /// Reveals rows in order, adding each row's height to hight and comparing the total with
        /// the clip region height, baseClipRegion.w.
        /// </summary>
        IEnumerator PlayAwardAnim()
        {
            int hight = 0;
            for (int i = 0; i < patrol_item_list_.Count; i++)
            {
                hight += patrol_item_list_[i].SlotHight;
                // While animating, once the rows overflow the view, the view scrolls by the
                // overflow, capped at one row. With a 700 px clip and 361 px rows: row 1 gives 361
                // and fits; row 2 gives 722 and scrolls 22; row 3 gives 1083, an overflow of 383,
                // so it scrolls 361.
                if (hight > scroll_view_.panel.baseClipRegion.w && ifAnime)
                {
                    float moveRelative = hight - scroll_view_.panel.baseClipRegion.w > patrol_item_list_[i].SlotHight ? patrol_item_list_[i].SlotHight : hight - scroll_view_.panel.baseClipRegion.w;
                    scroll_view_.MoveRelative(new Vector3(0, moveRelative, 0));
                    yield return new WaitForSeconds(0.3f);
                    patrol_item_list_[i].gameObject.SetActive(true);
                }
                else 
                {
                    // Rows that still fit, or every row once animation is cancelled, appear at
                    // once with the view reset.
                    patrol_item_list_[i].gameObject.SetActive(true);
                    scroll_view_.ResetPosition();
                }
                // Waits for the row's own animation before moving to the next row.
                yield return StartCoroutine(patrol_item_list_[i].Play(table_, ifAnime));
                
                if (ifAnime)
                {
                    yield return new WaitForSeconds(0.2f);  
                }
                
            }

            // The closing row uses its widget height in the same overflow check.
            int patrolOK = slotOk.GetComponent<UIWidget>().height;

            hight += patrolOK;
            if (hight > scroll_view_.panel.baseClipRegion.w && ifAnime)
            {
                float moveRelative = hight - scroll_view_.panel.baseClipRegion.w > patrolOK ? patrolOK : hight - scroll_view_.panel.baseClipRegion.w;
                scroll_view_.MoveRelative(new Vector3(0, moveRelative, 0));
                if (ifAnime)
                {
                    yield return new WaitForSeconds(0.3f);
                }
            }
            else
            {
                scroll_view_.ResetPosition();
            }

            //显示最后一个静态结果区域
            
            slotOk.SetActive(true);
            table_.Reposition();
            ifAnime = false;

        }


        #endregion

        /// <summary>
        /// The message is stored first, since OnVisible builds rows from it when Show turns on.
        /// </summary>
        public void Open( proto.MSG_SC_PitPatrol message)
        {
            message_ = message;
            Show = true;
        }
    }
}
