/*
 * Tracks the client's tutorial-guide state in one shared instance. UpdateInfo loads server
 * progress into it: the open flag, the finished-guide bit flags and the current forced guide. The
 * current guide id and StepID together form the GuideMeta.get_map_key lookup into the guide_
 * table. A guide is forced when its id falls inside the guide_force_ table's index range, and
 * normal otherwise. Panels pass their name and parameters to GuideResumeCheck or
 * SpecialGuideTriggerCheck, and a match against a record's guide_ui and guide_ui_params opens
 * GuidePanel through Guide. ResetGuide and ForceGuideRestart replay a forced guide from its
 * restart step, following its hyperlink first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using static HyperlinkSystem;
using DorneLix;
using DorneLix.UI;
using DorneLix.Network;
using DorneLix.Util;
using DorneLix.TableMetaInfo;
using table;
using proto;

namespace DorneLix
{
    public class GuideManager
    {
        /// <summary>
        /// These are sentinel first entries of guide_ui_params that select a FuncOpenParam mode. -5
        /// needs a positive panel value wherever the record's value is positive, -6 needs every
        /// listed value present, and -7 needs any one of them present.
        /// </summary>
        public const int FuncOpenArg0 = -5;
        public const int FuncIncludeArg0 = -6;
        public const int FuncHasArg0 = -7;

        /// <summary>
        /// Holds the version from the last MSG_SC_UserGuideInfo; it is stored here and not read.
        /// </summary>
        public uint DynamicInfo_version;
        public int StepID;
        /// <summary>
        /// Null means no restart is pending. An empty string means restart without a jump. Any
        /// other value is followed by ForceGuideRestart before the panel reopens.
        /// </summary>
        public string HyperLinkStr = null;
        public GuideManager() { }
        private static GuideManager s_instance = new GuideManager();
        public static GuideManager Instance { get { return s_instance; } }

        bool force_guide_processing = false;
        bool normal_guide_processing = false;
        public bool IfForceGuideProcessing
        {
            get
            {
                // A forced guide counts as running only while its flag is set and the guide
                // function switch is on.
                if (force_guide_processing && UIManager.Instance.IsSwitchOn(SwitchOnoffKey.GUIDE_FUNC))
                {
                    // Below the G_FORECE_GUIDE_CLOSE level the forced guide always counts as
                    // running. At or above that level it stays running only until the last
                    // guide_force_ record's id is marked finished.
                    if (UserManager.Instance.DynamicInfo != null &&
                        UserManager.Instance.DynamicInfo.level < TableManager.Instance.GetGlobalInt("G_FORECE_GUIDE_CLOSE", 0))
                    {
                        return true;
                    }
                    if (!IfGuided((uint)TableManager.Instance.guide_force_.RecordList[TableManager.Instance.guide_force_.RecordList.Count - 1].id))
                        return true;
                }
                return false;
            }
        }
        public bool NormalGuideProcessing { get { return normal_guide_processing; } }
        /// <summary>
        /// UpdateInfo copies this from the server. Values 2 and 3 enable normal guides, and 1 and 3
        /// enable forced guides.
        /// </summary>
        int open_guide_flag = 0;
        /// <summary>
        /// Holds the finished-guide bit set. It is null until the first UpdateInfo and again after
        /// CleanUp.
        /// </summary>
        BitFlagSetProxy guide_flag_ = null;
        int guide_id_ = -1;
        /// <summary>
        /// Holds the forced guide id last received, or -1 for none. showGuideId copies it once that
        /// guide's panel is shown, and ResetGuide skips while the two are equal.
        /// </summary>
        int forceGuideId = -1;
        int showGuideId = -1;
        public int GuideID { get { return guide_id_; } }
        public bool IfNormalGuideOpen
        {
            get
            {
                // Once the player reaches the close level, normal guides stay shut while the
                // forced flag is still set.
                if (force_guide_processing && UserManager.Instance.DynamicInfo.level >= TableManager.Instance.global_.GetRecord("G_FORECE_GUIDE_CLOSE").r_int[0])
                    return false;
                return ((open_guide_flag == 2 || open_guide_flag == 3) && UIManager.Instance.IsSwitchOn(SwitchOnoffKey.GUIDE_FUNC));
            }
        }
        public bool IfGuidePanelShow
        {
            get
            {
                return UIManager.Instance != null && UIManager.Instance.IsPanelVisible<GuidePanel>();
            }
        }
        /// <summary>
        /// A null flag set returns true, so before UpdateInfo every guide counts as finished and
        /// SpecialGuideTriggerCheck finds nothing to start.
        /// </summary>
        public bool IfGuided(uint index)
        {
            if (guide_flag_ == null)
            {
                return true;
            }
            return guide_flag_.GetFlagByIndex(index);
        }
        /// <summary>
        /// Forced ids are the index range of guide_force_. With 5 rows, ids 0–4 are forced and 5 is
        /// normal.
        /// </summary>
        public bool IfForceGuide(int guideId)
        {
            return (guideId < TableManager.Instance.guide_force_.RecordList.Count && guideId >= 0);
        }
        /// <summary>
        /// Applies only in the main town with no guide running. G_EXPLORE_GUIDE_EX_RANGE must hold
        /// exactly four ints, a start section and stage and then an end section and stage. The
        /// current stage matches when its flattened array index lies inclusively between the two
        /// ends.
        /// </summary>
        public bool ExploreMapGuide(ExploreMapType mapType, int sectionIndex, int stageIndex)
        {
            if (IfForceGuideProcessing || NormalGuideProcessing)
                return false;

            if (mapType == ExploreMapType.emt_maintown)
            {
                var guideExploreExRange = TableManager.Instance.global_.GetRecord("G_EXPLORE_GUIDE_EX_RANGE");
                if (guideExploreExRange!=null && guideExploreExRange.r_int.Count == 4)
                {
                    int begin = ExploreHelper.GetStageArrayIndex(sectionIndex, stageIndex);
                    int end1 = ExploreHelper.GetStageArrayIndex(guideExploreExRange.r_int[0], guideExploreExRange.r_int[1]);
                    int end2 = ExploreHelper.GetStageArrayIndex(guideExploreExRange.r_int[2], guideExploreExRange.r_int[3]);
                    return (begin >= end1 && begin <= end2);
                }
            }
            return false;
        }
        //拖动引导
        public bool DraggingGuide
        {
            get
            {
                // A missing record means no drag. Steps whose show_step is 2 or 4 are drag steps.
                GuideRecord guideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideID, StepID));

                if (guideRecord == null)
                {
                    return false;
                }

                if (guideRecord.show_step == 2 || guideRecord.show_step == 4)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// 引导中或强制引导中
        /// </summary>
        public bool GuideProcessing
        {
            get
            {
                return IfForceGuideProcessing || NormalGuideProcessing;
            }
        }
        /// <summary>
        /// 引导的拖动方向
        /// </summary>
        public int GuideXDragDir
        {
            get
            {
                GuideRecord guideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideID, StepID));

                // DraggingGuide has already proved the record exists. The first gesture component
                // becomes its sign, so -30 gives -1, 0 gives 0 and 12 gives 1.
                if (DraggingGuide && guideRecord.gesture_direction.Count >= 2)
                {
                    return guideRecord.gesture_direction[0] < 0 ? -1 : (guideRecord.gesture_direction[0] > 0 ? 1 : 0);
                }
                return 0;
            }
        }
        public int GuideYDragDir
        {
            get
            {
                GuideRecord guideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideID, StepID));

                // Works like GuideXDragDir but reads the second gesture component.
                if (DraggingGuide && guideRecord.gesture_direction.Count >= 2)
                {
                    return guideRecord.gesture_direction[1] < 0 ? -1 : (guideRecord.gesture_direction[1] > 0 ? 1 : 0);
                }
                return 0;
            }
        }

        /// <summary>
        /// ClearUI empties this before each forced-guide restart.
        /// </summary>
        public GuideWaitForPanels waitForPanels = new GuideWaitForPanels();
        /// <summary>
        /// Returns everything to the state before UpdateInfo. Because guide_flag_ becomes null,
        /// IfGuided reports every guide finished until new info arrives.
        /// </summary>
        public void CleanUp()
        {
            force_guide_processing = false;
            normal_guide_processing = false;
            HyperLinkStr = null;
            guide_flag_ = null;
            open_guide_flag = 0;
            guide_id_ = -1;
            forceGuideId = -1;
            showGuideId = -1;
            StepID = 0;
        }

        public bool GuideInExploreBattle(bool stopGame = false)
        {
            // An empty parameter list matches through SameParam only when the step's
            // guide_ui_params is also empty, because FuncOpenParam needs more than one entry.
            return GuideResumeCheck("GuideInExploreBattle", new List<int>(), stopGame);
        }
		
		  /// <summary>
		  /// Clears only the normal-guide flag and lets a visible explore map react. Forced
		  /// progress stays with the server flags.
		  /// </summary>
		  public void FinishNormalGuide()
        {
            normal_guide_processing = false;
            if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
            {
                UIManager.Instance.GetPanel<ExploreMapPanel>(null).OnNormalGuideChanged();
            }
        }

        /// <summary>
        /// 触发新手引导
        /// </summary>
        /// <param name="guideId"></param>
        /// <param name="stepId"></param>
        public void GuideByID(int guideId, int stepId = 0)
        {
            // Guide ids are checked through their step-0 record, yet the guide may start at any
            // stepId. The normal flag is raised only for non-forced ids, since forced progress
            // comes from force_guide_processing.
            if (!IfNormalGuideOpen)//是否开启新手引导
                return;

            GuideRecord guideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(guideId, 0));

            if (guideRecord != null)
            {
                guide_id_ = guideId;
                StepID = stepId;
                if (!IfForceGuide(guideId))
                    normal_guide_processing = true;
                Guide();
            }
        }

        /// <summary>
        /// guideInfo恢复的通用接口
        /// </summary>
        /// <param name="panel_name"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool GuideResumeCheck(string panel_name, List<int> param, bool stopGame = false)
        {
            // Resumes only when the current guide's own category is running. After that, the
            // current step must target this panel with matching parameters.
            if (GuideID < 0)
            {
                return false;
            }

            if (IfForceGuide(GuideID))
            {
                if (!IfForceGuideProcessing)
                {
                    return false;
                }
            }
            else
            {
                if (!NormalGuideProcessing)
                {
                    return false;
                }
            }


            if (panel_name != null && param != null)
            {
                GuideRecord record = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideID, StepID));
                if (record != null && record.guide_ui == panel_name)
                {
                    if (SameParam(record.guide_ui_params, param) || FuncOpenParam(record.guide_ui_params, param))
                    {
                        Guide(stopGame);
                        // This records that the forced guide is already on screen, so ResetGuide
                        // will not restart it.
                        if (IfForceGuideProcessing)
                            showGuideId = forceGuideId;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 检查是否触发特殊引导
        /// </summary>
        /// <param name="panel_name"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool SpecialGuideTriggerCheck(string panel_name, List<int> param, bool sendServerMsg = true, bool stopGame = false, bool showGuide = true)
        {
            // Scans the table in order for the first step-0 row of an unfinished normal guide that
            // targets this panel, and the first match wins.
            if (panel_name == null || param == null)
            {
                return false;
            }
            // With sendServerMsg false the scan runs even when normal guides are closed. In that
            // case no finish is sent and the normal flag stays down.
            if (!IfNormalGuideOpen && sendServerMsg)
            {
                return false;
            }
            if (NormalGuideProcessing || IfForceGuideProcessing)
            {
                return false;
            }
            List<GuideRecord> records = TableManager.Instance.guide_.RecordList;
            for (int i = 0; i < records.Count; ++i)
            {
                if(records[i].step != 0)
                    continue;

                if (IfForceGuide(records[i].id))
                    continue;

                if (IfGuided((uint)records[i].id))
                    continue;


                if (records[i] != null && records[i].guide_ui == panel_name)
                {
                    if (SameParam(records[i].guide_ui_params, param) || FuncOpenParam(records[i].guide_ui_params, param))
                    {
                        guide_id_ = records[i].id;
                        StepID = 0;

                        // The pause is set before the panel opens, so battle time stops even when
                        // showGuide is false.
                        if (stopGame)
                            BattleTimeManager.Instance.pause = true;
                        if (showGuide)
                            Guide(stopGame);
                        if (sendServerMsg)
                        {
                            // The guide is reported finished to the server at the moment it
                            // starts, and only then does normal processing begin.
                            SendGuideMsg(records[i].id);
                            normal_guide_processing = true;
                        }
                        // With showGuide false a match still changes guide_id_ and StepID, yet
                        // reports false.
                        return showGuide;
                    }
                }
            }
            return false;
        }

        public void GuideCallBack()
        {
            // Plays the configured sound only on the first step of forced guide 0.
            if (IfForceGuideProcessing && GuideID == 0 && StepID == 0)
            {
                CVSound.Play(TableManager.Instance.GetGlobalInt("G_GUIDE_PLAY_SOUND", 0));
            }
        }

        /// <summary>
        /// Unlike GuideResumeCheck, this compares against step 0 and uses exact parameter equality
        /// only.
        /// </summary>
        public void SetShowGuideID(string panel_name, List<int> param)
        {
            if (IfForceGuideProcessing)
            {
                GuideRecord record = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideID, 0));
                if (record != null && record.guide_ui == panel_name && SameParam(record.guide_ui_params, param))
                {
                    showGuideId = forceGuideId;
                }
            }
        }

        /// <summary>
        /// Switches to the forced guide and walks its steps from 0 to the first one bound to a
        /// battle panel. The walk stops at the first missing step number. If no battle step comes
        /// before that gap, StepID keeps its old value.
        /// </summary>
        public void SetBattleGuideStepId()
        {
            guide_id_ = forceGuideId;

            GuideRecord guideRecord = null;
            int stepId = 0;
            do
            {
                guideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideID, stepId));
                if (guideRecord != null)
                {
                    if (guideRecord.guide_ui == "BattlePanelPve" || guideRecord.guide_ui == "GuideInExploreBattle")
                    {
                        StepID = stepId;
                        return;
                    }
                }
                ++stepId;
            } while (guideRecord != null);
        }
        /// <summary>
        /// Runs only when a restart is pending and guides are not disabled. It waits for the
        /// hyperlink jump to finish and then clears the pending link. It reopens GuidePanel itself
        /// only when the current step has an empty guide_ui, meaning the step is not tied to any
        /// panel.
        /// </summary>
        public IEnumerator ForceGuideRestart()
        {
            if (HyperLinkStr != null && !GlobalVars.Instance.DisableGuide)
            {
                if (HyperLinkStr != string.Empty)
                {
                    yield return UIManager.Instance.StartCoroutine(GuideOp.JumpFunctionByCoroutine(HyperLinkStr, null));
                }

                HyperLinkStr = null;
                GuidePanel panel = UIManager.Instance.GetPanel<GuidePanel>();            
                GuideRecord guideRecord = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(GuideID, StepID));

                if (guideRecord != null && guideRecord.guide_ui == string.Empty && panel != null)
                {
                    showGuideId = forceGuideId;
                    panel.Open();
                }
            }
        }
        /// <summary>
        /// 发消息后显示引导框
        /// </summary>
        /// <param name="guideID"></param>
        public IEnumerator ResetGuide(int guideID)
        {
            // Acts only in the main scene and only when this forced guide is not already shown. It
            // restarts from the restart_step stored on step 0 and queues that step's hyperlink.
            if(showGuideId != forceGuideId && GlobalVars.Instance.sceneState == eSceneState.kMain)
            {
                guide_id_ = guideID;
                if (IfForceGuide(guideID))
                {
                    GuideRecord record = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(guide_id_, 0));
                    if (record != null)
                    {
                        StepID = record.restart_step;

                        GuideRecord record1 = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(guide_id_, StepID));
                        if (record1 != null)
                        {
                            HyperLinkStr = record1.hyper_link;
                        }
                            
                        // Popups are closed, the explore map is hidden, the camera is reset and
                        // the panel wait list is emptied before the jump.
                        ClearUI();
                        yield return UIManager.Instance.StartCoroutine(ForceGuideRestart());
                    }
                }
            }
        }
        /// <summary>
        /// Walks the last forced guide's steps from 0. It returns true as soon as the current
        /// StepID reaches any step's restart_step, and false when the steps run out. For example,
        /// if step 0 has restart_step 3 and StepID is 5, it returns true on the first row.
        /// </summary>
        public bool SendEndingBiEvent()
        {
            List<GuideForceRecord> records = TableManager.Instance.guide_force_.RecordList;
            int stepId = 0;
            GuideRecord record = null;
            while (true)
            {
                record = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(records[records.Count - 1].id, stepId));
                if (record == null)
                {
                    return false;
                }

                if (StepID >= record.restart_step)
                {
                    return true;
                }
                ++stepId;
            }
        }

        private void ClearUI()
        {
            UIManager.Instance.ClosePopAndLevelupPanels();
            if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
            {
                UIManager.Instance.GetPanel<ExploreMapPanel>().Show = false;
            }
            MainSceneCameraController.Instance.Reset();
            waitForPanels.Clear();
        }

        private void SendGuideMsg(int guideID)
        {
            MSG_CS_UserGuideFinish guide = new MSG_CS_UserGuideFinish();
            guide.guide_id = (uint)guideID;
            NetworkManager.Instance.SendMessage(guide, false);
        }

        /// <summary>
        /// A null record list never matches. Otherwise the lists must have equal length and equal
        /// elements in order, so [3,1] matches [3,1] but not [3] or [1,3].
        /// </summary>
        private bool SameParam(List<int> paramA, List<int> paramB)
        {
            if (paramA == null || (paramB == null && paramA != paramB))
            {
                return false;
            }
            if (paramA.Count == paramB.Count)
            {
                for (int i = 0; i < paramA.Count; ++i)
                {
                    if (paramA[i] != paramB[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        private bool FuncOpenParam(List<int> record, List<int> panelParam)
        {
            // Both lists must have at least two entries and the same first value before any mode
            // applies. Any other first value returns false.
            if (record == null || (panelParam == null && record != panelParam))
            {
                return false;
            }

            if (record.Count > 1 && panelParam.Count > 1)
            {
                if (record[0] != panelParam[0])
                {
                    return false;
                }

                // Compares position by position and needs equal lengths. For example, record
                // [-5,0,7] with panel [-5,2,1] gives true, while panel [-5,2,0] gives false.
                if (record[0] == FuncOpenArg0 && record.Count == panelParam.Count)
                {
                    for (int i = 1; i < record.Count; ++i)
                    {
                        if (record[i] > 0 && panelParam[i] <= 0)
                        {
                            return false;
                        }
                    }
                    return true;
                }
                else if (record[0] == FuncIncludeArg0)
                {
                    for (int i = 1; i < record.Count; ++i)
                    {
                        if(!panelParam.Contains(record[i]))
                            return false;
                    }
                    return true;
                }
                else if (record[0] == FuncHasArg0)
                {
                    for (int i = 1; i < record.Count; ++i)
                    {
                        if (panelParam.Contains(record[i]))
                            return true;
                    }
                    return false;
                }

            }
            return false;
        }
        /// <summary>
        /// Fetches GuidePanel asynchronously and opens it when ready, passing stopGame through.
        /// </summary>
        private void Guide(bool stopGame = false)
        {
            if (GlobalVars.Instance.DisableGuide)
            {
                return;
            }

            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuidePanel>((p) => { (p as GuidePanel).Open(stopGame); }));          
        }
        /// <summary>
        /// Stores the version, open flag and finish bits. zero_step carries the forced guide id,
        /// and only ids in the forced range are handled. A change from a known forced guide
        /// restarts at step 0 and hides the panel. The first forced guide seen starts at its
        /// restart_step and queues its hyperlink for ForceGuideRestart. When the id is unchanged,
        /// StepID is left alone.
        /// </summary>
        public void UpdateInfo(MSG_SC_UserGuideInfo message)
        {

            DynamicInfo_version = message.version;
            open_guide_flag = message.open_flag;
            guide_flag_ = new BitFlagSetProxy(message.finish_flags);
            if (IfForceGuide((int)message.zero_step))
            {
                force_guide_processing = (message.open_flag == 1 || message.open_flag == 3);//open_flag 3在服务器是两个位同时开启，强制引导服务器做另外处理，客户端恢复其清理的标记
                if (forceGuideId != (int)message.zero_step)
                {
                    if (forceGuideId != -1)
                    {
                        forceGuideId = (int)message.zero_step;
                        StepID = 0;
                        if (UIManager.Instance.IsPanelVisible<GuidePanel>())
                        {
                            UIManager.Instance.GetPanel<GuidePanel>().Show = false;
                        }
                    }
                    else
                    {
                        forceGuideId = (int)message.zero_step;
                        GuideRecord record = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(forceGuideId, 0));
                        if (record != null)
                        {
                            StepID = record.restart_step;
                            GuideRecord record1 = TableManager.Instance.guide_.GetRecord(GuideMeta.get_map_key(forceGuideId, StepID));
                            if (record1 != null && UIManager.Instance.IsSwitchOn(SwitchOnoffKey.GUIDE_FUNC))
                            {
                                HyperLinkStr = record1.hyper_link; 
                            }
                        }
                    }
                    
                    guide_id_ = forceGuideId;
                }
            }
            else
            {
                // A non-forced zero_step clears the forced flag but keeps forceGuideId and
                // guide_id_.
                force_guide_processing = false;
            }

            return;
        }
    }
}
