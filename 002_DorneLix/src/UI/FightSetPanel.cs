/*
 * A pause menu for battle. Open shows the panel only when input is enabled and battle time is
 * running, filling in stage title, win condition and star evaluation rows. While the panel is
 * visible, input is disabled and battle time is paused. On hide, both are restored and
 * FightSetOpen is fired with false, unless Open had set the exception flag. Toggles choose the map
 * and team panel sides and the skill-cast camera, and each change is saved to the ShareGlobal disk
 * data at once. Abandon asks for confirmation, with a message that depends on stage type, before
 * quitting the battlefield.
 */
using System;
using DorneLix.Locale;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Adam;
using DorneLix.Adam.XInput;
using DorneLix.Table;
using DorneLix.Util;
using DorneLix.Adam.SceneWidgets;
using DorneLix.BattleLogic;
using DorneLix.UI.Battle;

namespace DorneLix.UI
{
    internal class FightSetPanel : Panel
    {
        /// <summary>
        /// One row of the evaluation list; Clear hides the row and both star sprites so FreshData
        /// can re-enable only what applies.
        /// </summary>
        [Serializable]
        public class StageEvalute
        {
            public GameObject obj;
            public UISprite sp_star_get;
            public UISprite sp_star_fail;
            public UILabel lb_desc;

            public void Clear()
            {
                obj.SetActive(false);
                sp_star_fail.gameObject.SetActive(false);
                sp_star_get.gameObject.SetActive(false);
            }
        }
        public GameObject obj_abandon_btn;
        public GameObject obj_cancel_btn;
        public UIToggle tg_map_left;
        public UIToggle tg_map_right;
        public UIToggle tg_team_left;
        public UIToggle tg_team_right;
        public UILabel lb_win_condition;
        public UILabel lb_title;
        public UIToggle tg_cast_skill_camera;

        public GameObject obj_none_bg;

        public StageEvalute[] stage_evalute;

        /// <summary>
        /// Set by Open when input was already off or time already paused; in that case OnInvisible
        /// does not re-enable input, unpause time or fire the event.
        /// </summary>
        bool exception;

        static UIEventListener.VoidDelegate bev;
        public void OnBattlePanelSettingChange(UIToggle toggle, UILabel label)
        {
            if (toggle.value)
            {
                // The toggle's GameObject name is split on '_' into a layout part and a habit, for
                // example "Map_Left"; the habit is stored at the part's index and saved to disk
                // before the layout is reloaded.
                string[] tmp = toggle.gameObject.name.Split('_');
                BattlePanelLayout.Part part = EnumCvt<BattlePanelLayout.Part>.Get(tmp[0], true);
                BattlePanelLayout.Habit habit = EnumCvt<BattlePanelLayout.Habit>.Get(tmp[1], true);
                List<int> battle_panel_layout = BattlePanelLayout.data.battle_panel_layout;
                battle_panel_layout[(int)part] = (int)habit;
                DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.ShareGlobal);

                BattlePanelLayout.ReloadLayout();
            }
            // This runs for both checked and unchecked toggles, so the unselected option's label
            // dims to 0.3 alpha while the selected one is fully opaque.
            Color col = label.color;
            col.a = toggle.value ? 1f : 0.3f;
            label.color = col;
        }

        public void OnCastSkillCameraSettingChange(UIToggle toggle)
        {
            ShareGlobal.disk_share_global_.cast_skill_camera = toggle.value;
            DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.ShareGlobal);
        }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_abandon_btn).onClick = (GameObject go) => { Abandon(); };
            UIEventListener.Get(obj_cancel_btn).onClick = (GameObject go) => { Show = false; };
            // Each left/right pair gets its own generated group value, so each pair acts as a
            // radio group and the map pair does not interact with the team pair.
            int value_map = GenTabGroupValue();
            tg_map_left.group = tg_map_right.group = value_map;
            int value_team = GenTabGroupValue();
            tg_team_left.group = tg_team_right.group = value_team;
        }

        protected override void OnVisible()
        {
            InputSystem.enabled = false;
            BattleTimeManager.Instance.pause = true;

            List<int> battle_panel_layout = BattlePanelLayout.data.battle_panel_layout;

            // The right toggle is always the inverse of the left, so exactly one of each pair is
            // checked.
            tg_map_left.value = (battle_panel_layout[(int)BattlePanelLayout.Part.Map] == (int)BattlePanelLayout.Habit.Left);
            tg_map_right.value = !tg_map_left.value;

            // The team left toggle is checked when the stored team habit equals Right, whereas the
            // map row compares against Left.
            tg_team_left.value = (battle_panel_layout[(int)BattlePanelLayout.Part.Team] == (int)BattlePanelLayout.Habit.Right);
            tg_team_right.value = !tg_team_left.value;

            tg_cast_skill_camera.value = ShareGlobal.disk_share_global_.cast_skill_camera;
        }

        protected override void OnInvisible()
        {
            if (!exception)
            {
                BattleTimeManager.Instance.pause = false;
                InputSystem.enabled = true;
                GameEvent.Fire(GameEvent.FightSetOpen, false);
            }
        }

        public void Open()
        {
            // If input is already disabled or battle time already paused, the panel is kept hidden
            // and Open returns without filling anything.
            exception = !InputSystem.enabled || BattleTimeManager.Instance.pause;
            if (exception)
            {
                Show = false;
                return;
            }
            lb_win_condition.gameObject.SetActive(true);
            // Both the win condition and the title are string-table keys taken from the current
            // stage's table row.
            lb_win_condition.text = StringTable.getValue(BattleSceneManager.Instance.BattleStage().TBStage.desc_aim);
            lb_title.text = StringTable.getValue(BattleSceneManager.Instance.BattleStage().TBStage.name);
            FreshData();
            Show = true;
            GameEvent.Fire(GameEvent.FightSetOpen, true);
        }


        private void Abandon()
        {
            // Abandoning is refused with a notice while a forced guide is running.
            if (GuideManager.Instance.IfForceGuideProcessing)
            {
                UIManager.Instance.Notice(Text.guide_abandon_str);
                return;
            }

            List<PopupWindowPanel.BtnSetup> lst = new List<PopupWindowPanel.BtnSetup>();
            // The first button closes the popup with no action; only the second leads to
            // OnAbandonClick.
            lst.Add(new PopupWindowPanel.BtnSetup(Text.lineup_skill_learn_close, (GameObject go) => { }));
            lst.Add(new PopupWindowPanel.BtnSetup(Text.abandon_str, OnAbandonClick));
            string str = null;
            // Infinite stages show the current score, truncated to int, but only when an infinite
            // controller exists; MCCP stages use a string-table key, and every other case uses the
            // generic abandon text.
            if (BattleSceneManager.Instance.battleConfig.stageType == proto.StageType.STAGE_TYPE_INFINITE
                && null != SceneWidgetManager.Instance.infiniteController)
            {
                str = string.Format(Text.abandon_infinite_str, (int)SceneWidgetManager.Instance.infiniteController.score);
            }
            else if (BattleSceneManager.Instance.battleConfig.stageType == proto.StageType.STAGE_TYPE_MCCP)
            {
                str = StringTable.getValue("D_STOP_FIGHT_TIPS");
            }
            else
            {
                str = Text.abandon_fight_str;
            }
            UIManager.Instance.PopupWindow(null, str, lst);
        }
        private void OnAbandonClick(GameObject go)
        {
            Show = false;
            BattlefieldManager.Instance.Quit();
        }
        private void FreshData()
        {
            StageUnit current = BattleSceneManager.Instance.BattleStage();
            // Every row is cleared first, so rows beyond the stage's evaluation count stay hidden.
            for (int i = 0; i < stage_evalute.Length; i++)
            {
                stage_evalute[i].Clear();
            }
            int index = 0;
            // Rows are filled in order up to the smaller of the stage's evalute_id count and the
            // row array length, stopping early at the first evaluation that returns null.
            for (int i = 0; i < current.TBStage.evalute_id.Count; i++)
            {
                if (i >= stage_evalute.Length)
                {
                    break;
                }
                Adam.BattleEvaluate evaluate = BattlefieldManager.Instance.battleEvaluation.Get(i);
                if (evaluate == null)
                {
                    break;
                }
                stage_evalute[i].obj.SetActive(true);
                index++;
                stage_evalute[i].lb_desc.text = evaluate.desc;
                StageEvaluteResult result = StageEvaluteResult.kEmpty;
                // A star already earned shows the gold star; otherwise an unmet condition shows
                // the failed star, and a met but unearned condition (kSuccess) shows neither
                // sprite.
                if (current.IsStarGet(i))
                {
                    result = StageEvaluteResult.KGet;
                }
                else
                {
                    result = evaluate.conditionMet ? StageEvaluteResult.kSuccess : StageEvaluteResult.KFail;
                }
                if (result == StageEvaluteResult.KFail)
                {
                    stage_evalute[i].sp_star_fail.gameObject.SetActive(true);
                }
                else if (result == StageEvaluteResult.KGet)
                {
                    stage_evalute[i].sp_star_get.gameObject.SetActive(true);
                }
            }
            // index counts the rows shown; the empty background appears only when there are none.
            obj_none_bg.SetActive(index == 0);
        }

    }
}
