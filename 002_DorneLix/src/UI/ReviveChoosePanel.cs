/*
 * Pauses the battle and lets the local player either pick one dead hero to revive for diamonds or
 * give up and quit. OnEventSetup builds one clickable hero frame per tf_head_pos slot, using
 * BattlePanel's frame prefab. Open binds the local player, shows the panel and calls FreshData,
 * which fills the slots with dead heroes in order and records each slot's hero index. Clicking a
 * slot moves the highlight, and both the revive and cancel buttons open a confirm popup whose OK
 * does the actual work. OnVisible saves and then overrides the input and pause state, and
 * OnInvisible restores them.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Adam;
using XInput = DorneLix.Adam.XInput;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    internal sealed class ReviveChoosePanel : Panel
    {         
		public GameObject  obj_revive_btn ;
        public GameObject  obj_gray_btn   ;
        public GameObject  obj_cancel_btn ;
        public UILabel     lb_cost_diamond;
        public UILabel     lb_left_times  ;
        public Transform[] tf_head_pos    ;
        public GameObject[]     obj_effect_choose;

        /// <summary>
        /// Maps each slot to an index in the hero list; FreshData fills it, and unused slots hold
        /// 0.
        /// </summary>
        int[] heroIndexs = new int[4];
        private List<Battle.BattleHeroFrame> hero_Icons = null;
        /// <summary>
        /// A slot index, not a hero index; heroIndexs converts it to a hero index.
        /// </summary>
        private int chooseIndex = 0;
        private BattlePlayer player_;
        /// <summary>
        /// Input and pause values from before the panel was shown, restored in OnInvisible.
        /// </summary>
        private bool inputState;
        private bool pauseState;

        /// <summary>
        /// The cancel handler is appended with +=, while the revive handler is assigned with =,
        /// which replaces any handler already there. The frame prefab comes from BattlePanel, so
        /// that panel must be obtainable and its prefab set. Each head's listener parameter carries
        /// its slot index.
        /// </summary>
        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_cancel_btn).onClick += OnCancelClick;
            UIEventListener.Get(obj_revive_btn).onClick  = delegate(GameObject go)
            {
                ReviveCost();
            };
            hero_Icons = new List<Battle.BattleHeroFrame>();
            GameObject prefab = DorneLix.UI.UIManager.Instance.GetPanel<Battle.BattlePanel>(null).heroFramePrefab;
            for (int i = 0; i < tf_head_pos.Length; i++)
            {        
                GameObject head   = Instantiate(prefab) as GameObject;
                head.transform.parent     = tf_head_pos[i];
                head.transform.localScale = Vector3.one;
                head.transform.localPosition = Vector3.zero;
                Battle.BattleHeroFrame icon = head.GetComponent<Battle.BattleHeroFrame>();
                UIEventListener listener = head.AddComponent<UIEventListener>();
                if(listener != null)
                {
                    listener.onClick += SwithIcon;
                    listener.parameter = i;
                }
                hero_Icons.Add(icon);
            }  
        }

        /// <summary>
        /// Reads the slot index from the clicked listener and lights up only that slot's effect.
        /// </summary>
        void SwithIcon(GameObject go)
        {
            int index = (int)UIEventListener.Get(go).parameter;
            chooseIndex = index;
            for(int i = 0; i < obj_effect_choose.Length; i++)
            {
                obj_effect_choose[i].SetActive(i == index);
            }
        }

        /// <summary>
        /// Does nothing until Open has bound a player. The cost is the G_BATTLE_REVIVE_COST r_int
        /// entry at reviveCount, so after one revive it reads element 1. reviveTimes is captured
        /// when the popup opens, and the OK handler uses that same value.
        /// </summary>
        void ReviveCost()
        {
            if(player_ != null)
            {
                int reviveTimes = player_.reviveCount;

                List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
                btns.Add(
                    new PopupWindowPanel.BtnSetup(
                        Text.s_Cancel,
                        delegate(GameObject go)
                        {
                        }
                    )
                );
                btns.Add(
                    new PopupWindowPanel.BtnSetup(
                        Text.s_OK,
                        delegate(GameObject go)
                        {
                            // If enough diamonds are available, the revive state is set to
                            // Processing before Revive is called with the hero index. Otherwise a
                            // notice shows the shortfall: a cost of 50 with 30 diamonds reports
                            // 20.
                            int cost = TableManager.Instance.global_.GetRecord("G_BATTLE_REVIVE_COST").r_int[reviveTimes];
                            if(UserManager.Instance.IsDiamondEnough(cost))
                            {
                                player_.reviveState = BattlePlayer.ReviveState.Processing;
                                player_.Revive(heroIndexs[chooseIndex]);
                            }
                            else
                            {
                                UIManager.Instance.Notice(string.Format(Text.D_QUICK_BUY_VALUE_DIAMOND, cost - UserManager.Instance.DynamicInfo.diamond), null);
                            }
                        }
                    )
                );
                UIManager.Instance.PopupWindow(
                    null,
                    string.Format(StringTable.getValue("D_BATTLE_TIPS09"), UICommon.FormatClipValueString(UserManager.Instance.DynamicInfo.diamond), TableManager.Instance.global_.GetRecord("G_BATTLE_REVIVE_COST").r_int[reviveTimes], player_.heros[heroIndexs[chooseIndex]].status.characterName),
                    btns
                );
            }
        }

        /// <summary>
        /// The confirm text shows the current score, truncated to an int, when the stage is
        /// infinite and an infinite controller exists. Otherwise it uses the generic abandon text.
        /// </summary>
        void OnCancelClick(GameObject btn)
        {
			List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
            btns.Add(
                new PopupWindowPanel.BtnSetup(
                    Text.s_Cancel,
                    delegate(GameObject go)
                    {
                    }
				)
			);
            btns.Add(
                new PopupWindowPanel.BtnSetup(
                    Text.s_OK,
                    delegate(GameObject go)
                    {
                        Show = false;
                        // Giving up with every hero dead records Refused, otherwise None, before
                        // the battle quits.
                        player_.reviveState = (player_.allHeroDead ? BattlePlayer.ReviveState.Refused : BattlePlayer.ReviveState.None);
                        BattlefieldManager.Instance.Quit();
                    }
				)
            );
            string text = null;
            if(BattleSceneManager.Instance.battleConfig.stageType == proto.StageType.StageTypeInfinite && SceneWidgetManager.Instance.infiniteController != null)
            {
                text = string.Format(Text.abandon_infinite_str, (int)SceneWidgetManager.Instance.infiniteController.score);
            }
            else
            {
                text = Text.s_ReviveAbandon;
            } 
            UIManager.Instance.PopupWindow(null, text, btns);
        }

        protected override void OnVisible()
        {
            // The current values are saved before they are overridden, so hiding restores whatever
            // state existed before the panel opened.
            inputState = XInput.InputSystem.enabled;
            pauseState = BattleTimeManager.Instance.pause;
            XInput.InputSystem.enabled = false;
            BattleTimeManager.Instance.pause = true;
        }

        protected override void OnInvisible ()
        {
            BattleTimeManager.Instance.pause = pauseState;
            XInput.InputSystem.enabled = inputState;
        }

        /// <summary>
        /// heroIndex is the hero-list index to preselect. player_ is set before FreshData runs
        /// because FreshData reads it.
        /// </summary>
        public void Open(int heroIndex)
        {
            player_ = BattlefieldManager.Instance.player.mine; 
            Show = true;
            FreshData(heroIndex);
        }
        /// <summary>
        /// Remaining revives are the VIP total minus reviveCount. A total of 3 with 1 used shows
        /// "2" and the revive button; at 0 or below, the gray button is shown instead.
        /// </summary>
        void FreshData(int heroIndex)
        {
            int reviveCount_ = BattlefieldManager.Instance.player.mine.reviveCount;
            int totalCount_ = UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.VIPIDTypeTrialReviveNum, -1);
            lb_left_times.text   = (totalCount_ - reviveCount_).ToString();
		    lb_cost_diamond.text = TableManager.Instance.global_.GetRecord("G_BATTLE_REVIVE_COST").r_int[reviveCount_].ToString();

            obj_revive_btn.SetActive(totalCount_ - reviveCount_ > 0);
            obj_gray_btn.SetActive(totalCount_ - reviveCount_ <= 0);

            // j counts filled slots, and dead heroes beyond the number of slots are not listed. If
            // heroIndex is not among the listed dead heroes, chooseIndex keeps its previous value.
            int j = 0;
            for (int i = 0; i < player_.heros.Count; i++)
            {
                if(j < hero_Icons.Count && player_.heros[i].status.alive == false)
                {
                    hero_Icons[j].gameObject.SetActive(true);

                    Character c = player_.heros[i];
                    BattlePlayer.CacheConfig d = player_.heroConfigs[i];
					hero_Icons[j].showSpGem  = false;
					hero_Icons[j].showElement= false;
                    hero_Icons[j].Init(c, d, false, false);
                    heroIndexs[j] = i;
                    if(heroIndex == i)
                    {
                        chooseIndex = j;
                    }
                    j++;
                }
            }
            // Hides the remaining slots and clears their hero mapping.
            while(j < hero_Icons.Count)
            {
                hero_Icons[j].gameObject.SetActive(false);
                heroIndexs[j] = 0;
                j++;
            }

            for(int i = 0; i < obj_effect_choose.Length; i++)
            {
                obj_effect_choose[i].SetActive( i == chooseIndex);
            }
        }
    }
}
