/*
 * Shows the equipment of one lineup position and equips it in one click, working through the
 * LineUpAdjust that LineUpChallengePanel passes in. Open finds the position holding the given hero
 * and draws it. UpdateInfo calls HeroEquipAll in a mode whose result drives the red point, then
 * binds each slot widget by its equipment type. After a successful one-key equip, the equipped
 * slots play an effect and a sound, and a visible challenge panel redraws.
 */
using System.Collections.Generic;
using DorneLix.Locale;
using proto;

namespace DorneLix.UI {
    class LineUpChangeEquipPanel : Panel {
        public UnityEngine.GameObject close_btn;
        public UnityEngine.GameObject click_bg_close;

        public List<GridItemEquip> equips;
        public List<UnityEngine.Transform> effectPos;
        public EffectPoint ep_point;
        public UnityEngine.GameObject one_key_equip;

        public UISprite script_red_point;

        private List<EffectPoint> epList = new List<EffectPoint> ();
        private LineUpAdjust lineup_adjust_;
        private bool need_show_effect = false;
        private int total_pos_index_ = -1;

        /// <summary>
        /// epList[0] is the template itself, and every other effectPos entry gets a hidden copy;
        /// UpdateInfo uses the same index j for equips and epList, so the two lists must share
        /// their order.
        /// </summary>
        protected override void OnEventSetup () {
            UIEventListener.Get (close_btn).onClick += OnCloseClick;
            UIEventListener.Get (click_bg_close).onClick += OnCloseClick;
            UIEventListener.Get (one_key_equip).onClick += OnEquipClick;

            epList.Add(ep_point);
            for(int i = 0;i < effectPos.Count;i++)
            {
                if(i == 0)
                {
                    continue;
                }
                EffectPoint item = UICommon.InstantiatePrefabComponent<EffectPoint>(
                    ep_point.gameObject, effectPos[i], 1.0f, 0, 0);
                epList.Add(item);
                item.gameObject.SetActive(false);
            }
            ep_point.gameObject.SetActive(false);
        }

        void OnCloseClick (UnityEngine.GameObject go) {
            Close ();
        }

        /// <summary>
        /// need_show_effect stays true from here on, so this redraw and any later one play effects
        /// on equipped slots.
        /// </summary>
        void OnEquipClick (UnityEngine.GameObject go) {
            LineUpAdjustRet ret = lineup_adjust_.HeroEquipAll (total_pos_index_, true, false, true);
            if (ret == LineUpAdjustRet.OK) {
                need_show_effect = true;
                UpdateInfo ();
                UpdateAllLineUpPanels ();
            }
        }

        private void UpdateAllLineUpPanels () {
            if (UIManager.Instance.IsPanelVisible<LineUpChallengePanel> ()) {
                UIManager.Instance.GetPanel<LineUpChallengePanel> ().UpdateInfo ();
            }
        }

        public void Close () {
            Show = false;
        }

        /// <summary>
        /// Falls back to position 0 when no position holds hero_index; if several match, the last
        /// one wins.
        /// </summary>
        public void Open (int hero_index, LineUpAdjust lineup_adjust) {
            Show = true;
            lineup_adjust_ = lineup_adjust;
            total_pos_index_ = 0;
            List<LineUpPos> lineup_heros = lineup_adjust_.GetProxy ().ListUpHeroList ();
            for (int i = 0; i < lineup_heros.Count; i++) {
                if (lineup_heros[i].heroIndex == hero_index) {
                    total_pos_index_ = i;
                }
            }

            UpdateInfo ();
        }

        /// <summary>
        /// Each slot value is the equipped item's grid index or -1 for an empty slot. A value of -2
        /// or below and -1 both bind an empty widget, but only values above -2 keep the widget
        /// visible.
        /// </summary>
        private void UpdateInfo () {
            LineUpAdjustRet ret = lineup_adjust_.HeroEquipAll (total_pos_index_, false, true, true);
            script_red_point.gameObject.SetActive (ret != LineUpAdjustRet.Unchanged);
            LineUpPos lineup_pos = lineup_adjust_.GetProxy ().GetLineUpPos (total_pos_index_);
            if (lineup_pos != null) {
                List<int> equip_indexes = new List<int> ();
                for (int i = 0; i < lineup_pos.Equips.Count; i++) {
                    if (lineup_pos.Equips[i] != null) {
                        equip_indexes.Add ((int) lineup_pos.Equips[i].Info.grid_index);
                    } else {
                        equip_indexes.Add (-1);
                    }
                }
                bool needPlayMusic = false;
                for (int i = 0; i < equip_indexes.Count; i++) {
                    // A widget matches a slot when its eequiptype value equals the slot index.
                    for (int j = 0; j < equips.Count; j++) {
                        if ((int) equips[j].eequiptype == i) {
                            if (equip_indexes[i] <= -2) {
                                equips[j].Empty = true;
                                equips[j].BindData (null);
                                if(j < epList.Count && need_show_effect)
                                {
                                    epList[j].gameObject.SetActive(false);
                                }
                            } else if (equip_indexes[i] == -1) {
                                equips[j].Empty = true;
                                equips[j].BindData (null);
                                if(j < epList.Count && need_show_effect)
                                {
                                    epList[j].gameObject.SetActive(false);
                                }
                            } else {
                                EquipItemAdapter equip_item =
                                    ItemManager.Instance.GetEquipItem ((uint) equip_indexes[i]);
                                equips[j].Empty = false;
                                equips[j].BindData ((object) equip_item);
                                if(j < epList.Count && need_show_effect)
                                {
                                    epList[j].gameObject.SetActive(true);
                                    epList[j].Play();
                                    needPlayMusic = true;
                                }
                            }
                            equips[j].gameObject.SetActive(equip_indexes[i] > -2);
                        }
                    }
                }
                // The sound plays once per redraw, however many slots played an effect.
                if(needPlayMusic)
                {
                    UISound.Play(10008);
                }
            }
        }
    }
}
