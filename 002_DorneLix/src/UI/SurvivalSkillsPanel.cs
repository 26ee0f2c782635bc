/*
 * Panel for survival-skill stages, each shown as a book, plus the skill list of one stage. Open
 * ties each stage item to a stage index and finds the first unfinished stage. It then swaps
 * indices so that the item in hero_skill_stages[0] holds that stage as the opened book, and draws
 * the books and skills. After a skill is learned, SkillLearnCloseRefreshData checks progress
 * again. When the open stage has moved on, or the last stage has just finished, it runs a chain of
 * animations: finish book, then a click on new_finish_box, then close, then an optional new-book
 * intro, then refresh. Clicking another unlocked book swaps its index with slot 0's. skill_types
 * and open_stage_type are the state every step reads and rewrites.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;
using DorneLix;
using DorneLix.Locale;
using DorneLix.UI.UIControl;

namespace DorneLix.UI
{
    public sealed class SurvivalSkillsPanel : Panel
    {
        public SurvivalStageItem [] hero_skill_stages;
        /// <summary>
        /// Maps each stage item to the stage index it currently shows. The entry for
        /// hero_skill_stages[0] is the stage shown as the opened book, and swaps in Open and
        /// PlayChangeAnimation keep the values a permutation of 0..Count-1.
        /// </summary>
        public Dictionary<SurvivalStageItem,int> skill_types = new Dictionary<SurvivalStageItem,int>();

        public Transform[] books_postion;

        public GameObject skill_show_all;

        public UILabel[] lb_certificate;

        public GameObject not_skill_root;
        public UILabel[] not_get_awards_items;
        public UIGrid not_get_grid;
        public GameObject get_skill_root;
        public UILabel[] get_skills_items;
        public UIGrid get_skill_grid;

        public Animation book_open_animation;
        public UISprite open_book_sprite;
        public EffectPoint book_open_effect;
        public Animation book_open_effect_animation;

        public GameObject new_open_all_root;

        public GameObject new_open_book_root;
        public Animation new_open_book_animation;
        public UISprite new_open_book;
        public UILabel new_open_book_name;
        public EffectPoint new_open_book_effect_point;

        public GameObject new_finish_book_root;
        public GameObject new_finish_box;
        public Animation new_finish_book_animation;
        public UISprite new_finish_book;
        public UILabel new_finish_book_name;
        public EffectPoint new_finish_book_effect_point;

        public ContainerScrollView skills_container_scroll_view;
        public SurvivalSkillItem survival_skill_item;

        public Transform flag;

        /// <summary>
        /// First unfinished stage found by Open (the last index if none is unfinished).
        /// SkillLearnCloseRefreshData compares its new result against this.
        /// </summary>
        int now_max_open_type = 0;
        /// <summary>
        /// Result of the latest recheck after learning; it is kept so the close step of the finish
        /// animation knows which book to introduce.
        /// </summary>
        int now_max_open_type_ = 0;
        bool all_finished = true;
        /// <summary>
        /// Remembers that the last stage had already finished, so finishing it triggers the
        /// animation only once.
        /// </summary>
        bool last_stage_has_finish = false;

        int open_stage_type = 0;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(skill_show_all).onClick += OnSkillAllClick;
            UIEventListener.Get(new_finish_box).onClick += CloseNewFinishBook;

            // Items are built from survival_skill_item's object, and scrolling is gated by flag.
            skills_container_scroll_view.Init(survival_skill_item.gameObject, 1f, 0f, 0f);
            skills_container_scroll_view.SetCanScrollFlag(flag);

            for (int i=0;i<hero_skill_stages.Length;i++)
            {
                hero_skill_stages[i].BookClick = OnStageClick;
            }

            // The overlay for finish and new-book animations stays hidden until a stage finishes.
            new_open_all_root.gameObject.SetActive(false);
        }

        void OnSkillAllClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SurvivalSkillsPreviewPanel>((p) =>
            {
                SurvivalSkillsPreviewPanel ssp = p as SurvivalSkillsPreviewPanel;
                if (ssp)
                {
                    ssp.Open();
                }
            }, false, false));
        }

        void CloseNewFinishBook(GameObject go)
        {
            // Hiding the box first stops a second click from starting the close sequence twice.
            new_finish_box.gameObject.SetActive(false);
            StartCoroutine(CloseFinishBookAnimation(now_max_open_type_, all_finished));
        }

        public void Open()
        {
            Show = true;

            skill_types.Clear();
            for (int i = 0; i < hero_skill_stages.Length; i++)
            {
                // The dictionary is rebuilt on every Open, so each item starts by showing its own
                // index; stage_type_ keeps that original index even after later swaps.
                skill_types.Add(hero_skill_stages[i], i);
                hero_skill_stages[i].stage_type_ = i;//for all finish change
            }

            open_stage_type = 0;
            bool all_lock = true;
            // Stops at the first entry whose stage isn't finished; if every stage is finished,
            // all_lock stays true and open_stage_type stays 0.
            foreach (KeyValuePair<SurvivalStageItem,int> kv in skill_types)
            {
                if (!LineUpSkillsManager.Instance.StageHasFinished(kv.Value))
                {
                    open_stage_type = kv.Value;
                    now_max_open_type = kv.Value;
                    all_lock = false;
                    break;
                }
            }

            if (LineUpSkillsManager.Instance.StageHasFinished(skill_types.Count - 1))
            {
                last_stage_has_finish = true;
            }

            if (all_lock)
            {
                now_max_open_type = skill_types.Count - 1;
            }

            //Exchange!
            if (open_stage_type != 0)
            {
                // end_type is 0 here because Open has just set stage_type_ to the array index.
                // Example: with four stages where 0 and 1 are finished, the open stage is 2, so
                // item 0 shows 2 and item 2 shows 0.
                int end_type = hero_skill_stages[0].stage_type_;
                skill_types[hero_skill_stages[0]] =  open_stage_type;
                skill_types[hero_skill_stages[open_stage_type]] = end_type;
            }

            open_book_sprite.spriteName = Atlas.Sprite.books_open[open_stage_type];
            open_book_sprite.MakePixelPerfect();
            book_open_animation.Play("animation_shengcunxunlian_shu_kai");
            book_open_effect.Play();
            book_open_effect_animation.Play("effect_UI@shengcunxunlian_shu_kai");

            RefreshData();
        }

        public void Close()
        {
            Show = false;
        }

        public void SkillLearnCloseRefreshData()
        {
            // Recomputed the same way as in Open, but into the underscore fields, so the result
            // can be compared with the state from the last Open or animation.
            now_max_open_type_ = 0;
            bool all_stage_has_finished = false;
            all_finished = true;

            foreach (KeyValuePair<SurvivalStageItem, int> kv in skill_types)
            {
                //此函数在学习技能返回结果时调用，因为服务器返回结果要早于动画演示的时间，所以会有问题
                if (!LineUpSkillsManager.Instance.StageHasFinished(kv.Value))
                {
                    now_max_open_type_ = kv.Value;
                    all_finished = false;
                    break;
                }
            }

            if (LineUpSkillsManager.Instance.StageHasFinished(skill_types.Count - 1))
            {
                all_stage_has_finished = true;
            }

            if (all_finished)
            {
                now_max_open_type_ = skill_types.Count - 1;
            }

            // Example: stage 1 was open, and learning finishes it, so the new value is 2 and the
            // animation plays. When the last stage finishes while already open, both values equal
            // Count-1, so only the second test catches it.
            if ((now_max_open_type_ != now_max_open_type) || (all_stage_has_finished && !last_stage_has_finish))
            {
                StartCoroutine(PlayFinishBookAnimation(now_max_open_type_, all_finished));
                // Updated at once so a repeat call before the animation ends doesn't trigger it
                // again.
                now_max_open_type = now_max_open_type_;
                if (all_stage_has_finished)
                {
                    last_stage_has_finish = true;
                }
            }
            else
            {
                RefreshData();
            }
        }
        private IEnumerator PlayFinishBookAnimation(int now_max_open_type_, bool all_finished)
        {
            // The book shown is open_stage_type, the stage just finished, not the newly unlocked
            // one.
            new_open_all_root.gameObject.SetActive(true);
            new_finish_book_root.gameObject.SetActive(true);
            new_finish_box.gameObject.SetActive(false);

            new_finish_book.spriteName = Atlas.Sprite.books_open[open_stage_type];
            new_finish_book_name.text = Text.certificates[open_stage_type];

            AnimatedAlpha[] alphas = new_finish_book_animation.GetComponentsInChildren<AnimatedAlpha>();
            // Alpha is forced to 1 so the book is visible even if an earlier run left it faded.
            for (int i = 0; i < alphas.Length; i++)
            {
                alphas[i].alpha = 1f;
            }

            new_finish_book_animation.Play("animation_shengcunxunlian_huode_kai");
            new_finish_book_effect_point.Play();
            ShowTypeSkill(open_stage_type);
            yield return new WaitForSeconds(1f);
            // The close box appears only after 1 second, so the player can't dismiss the book
            // before its opening animation has run.
            new_finish_box.gameObject.SetActive(true);
        }
        private IEnumerator CloseFinishBookAnimation(int now_max_open_type_, bool all_finished)
        {
            new_finish_book_animation.Play("animation_shengcunxunlian_huode_guan");
            yield return new WaitForSeconds(1f);
            new_finish_book_root.gameObject.SetActive(false);

            // When every stage is finished, there is no next book to introduce, so the intro is
            // skipped.
            if (!all_finished)
            {
                yield return StartCoroutine(PlayOpenBookAnimation(now_max_open_type_));
            }

            new_open_all_root.gameObject.SetActive(false);
            ShowStageBooks();
            // Only the books and skill labels are redrawn here; the scroll view is not
            // repositioned.
            ShowSkillAdd(open_stage_type);
        }
        private IEnumerator PlayOpenBookAnimation(int now_max_open_type_)
        {
            new_open_book_root.gameObject.SetActive(true);
            // Uses the closed-book sprite of the newly unlocked stage and holds it for a fixed 6
            // seconds before hiding it.
            new_open_book.spriteName = Atlas.Sprite.books_close[now_max_open_type_];
            new_open_book_name.text = Text.certificates[now_max_open_type_];

            new_open_book_animation.Play();
            new_open_book_effect_point.Play();
            yield return new WaitForSeconds(6f);
            new_open_book_root.gameObject.SetActive(false);
        }

        public void RefreshData()
        {
            ShowStageBooks();
            ShowSkillAdd(open_stage_type);
            ShowTypeSkill(open_stage_type);
        }
        public void ShowStageBooks()
        {
            foreach (KeyValuePair<SurvivalStageItem, int> kv in skill_types)
            {
                // Arguments are the shown stage, whether it is unlocked (stage 0 always, otherwise
                // when the previous stage is finished) and whether it is itself finished.
                kv.Key.ShowBooks(kv.Value,kv.Value == 0 ? true : LineUpSkillsManager.Instance.StageHasFinished(kv.Value -1)
                        , LineUpSkillsManager.Instance.StageHasFinished(kv.Value));

                // Objects are renamed to their original index, not to the stage they show.
                kv.Key.gameObject.name = kv.Key.stage_type_.ToString();
            }
        }

        //类型书籍位置
        public void PalyBooksPosition()
        {
            // Collects every book except the one showing the open stage, so books_postion needs at
            // least Count-1 entries.
            List<SurvivalStageItem> sss = new List<SurvivalStageItem>();
            foreach (KeyValuePair<SurvivalStageItem, int> kv in skill_types)
            {
                if (kv.Value == open_stage_type)
                {
                    continue;
                }
                sss.Add(kv.Key);
            }

            // Sorting by original index gives the remaining books a fixed order, so their slots
            // don't depend on the order of dictionary entries.
            sss.Sort(CompareBooks);

            for (int i = 0; i < sss.Count; i++)
            {
                Vector3 position = books_postion[i].localPosition;
                StartCoroutine(sss[i].BookPlayForward(position));
            }
        }

        /// <summary>
        /// Orders ascending by stage_type_, the original array index.
        /// </summary>
        public int CompareBooks(SurvivalStageItem a,SurvivalStageItem b)
        {
            int av = a.stage_type_;
            int bv = b.stage_type_;

            if (av < bv)
            {
                return -1;
            }
            else if (av == bv)
            {
                return 0;
            }

            return 1;
        }

        void OnStageClick(GameObject go)
        {
            SurvivalStageItem sss = go.GetComponentInParent<SurvivalStageItem>();
            if (sss != null)
            {
                if (sss.stage_active_)
                {
                    // Only unlocked books can be swapped into the open slot; locked ones show a
                    // notice naming the certificate that must come first and the one clicked.
                    StartCoroutine(PlayChangeAnimation(sss));
                }
                else
                {
                    UIManager.Instance.Notice(string.Format(Text.survival_skill_learn_limit, Text.certificates[sss.stage_type_ - 1], Text.certificates[sss.stage_type_]));
                }
               
            }
        }
        IEnumerator PlayChangeAnimation(SurvivalStageItem item)
        {
            book_open_animation.Play("animation_shengcunxunlian_shu_guan");
            book_open_effect.Play();
            book_open_effect_animation.Play("effect_UI@shengcunxunlian_shu_guan");
            // Waits for the close animation to end before moving the clicked book, so the two
            // animations don't overlap.
            while (book_open_animation.isPlaying)
            {
                yield return null;
            }

            // The clicked book slides to slot 0's position and is hidden while the open book takes
            // on its sprite.
            yield return StartCoroutine(item.BookPlayForward(hero_skill_stages[0].transform.localPosition));
            item.gameObject.SetActive(false);
            open_book_sprite.spriteName = Atlas.Sprite.books_open[skill_types[item]];
            open_book_sprite.MakePixelPerfect();
            book_open_animation.Play("animation_shengcunxunlian_shu_kai");
            book_open_effect.Play();
            book_open_effect_animation.Play("effect_UI@shengcunxunlian_shu_kai");
            while (book_open_animation.isPlaying)
            {
                yield return null;
            }
            item.gameObject.SetActive(true);

            // The open stage is the one the clicked item showed, read before the swap below.
            open_stage_type = skill_types[item];//change value!

            // Swap: slot 0 takes the clicked stage and the clicked item takes slot 0's old stage.
            // For example, if slot 0 showed 2 and the item showed 0, slot 0 now shows 0 and the
            // item shows 2.
            int temp = skill_types[hero_skill_stages[0]];
            skill_types[hero_skill_stages[0]] = open_stage_type;
            skill_types[item] = temp;

            ShowStageBooks();
            PalyBooksPosition();
            ShowSkillAdd(open_stage_type);
            ShowTypeSkill(open_stage_type);
        }

        public void ShowSkillAdd(int skill_type)
        {
            lb_certificate[0].text = string.Format(Text.get_certificates, Text.certificates[skill_type]);
            lb_certificate[1].text = Text.certificates[skill_type];

            bool has_get = LineUpSkillsManager.Instance.StageHasFinished(skill_type);
            get_skill_root.gameObject.SetActive(has_get);
            not_skill_root.gameObject.SetActive(!has_get);

            // The global record holds the skill ids for each stage in rst_int; without it the
            // whole panel is deactivated.
            var ss = TableManager.Instance.global_.GetRecord(table.GlobalMeta.lineup_skill_active);
            if (ss == null)
            {
                gameObject.SetActive(false);
                return;
            }

            // Both label arrays are indexed with get_skills_items.Length, so not_get_awards_items
            // must be at least as long.
            for (int i=0;i< get_skills_items.Length;i++)
            {
                not_get_awards_items[i].gameObject.SetActive(false);
                get_skills_items[i].gameObject.SetActive(false);
            }
            for (int i = 0; i < get_skills_items.Length; i++)
            {
                // The ids for this stage; slots beyond their count stay hidden, and ids with no
                // level-1 passive-skill row also leave their slot hidden.
                var v = ss.rst_int[skill_type];
                if (i < v.value.Count) //数量
                {
                    var nn = TableManager.Instance.battle_passive_skill_.GetRecord(TableMetaInfo.BattlePassiveSkillMeta.get_map_key(v.value[i], 1));
                    if (nn != null)
                    {
                        // A finished stage lists its skills as gained; an unfinished one lists
                        // them as rewards still to earn.
                        if (has_get)
                        {
                            get_skills_items[i].gameObject.SetActive(true);
                            get_skills_items[i].text = Table.StringTable.getValue(nn.desc);
                        }
                        else
                        {
                            not_get_awards_items[i].gameObject.SetActive(true);
                            not_get_awards_items[i].text = Table.StringTable.getValue(nn.desc);
                        }
                    }
                }
            }

            if (has_get)
            {
                // Only the grid that is visible is repositioned, after its labels have been shown
                // or hidden.
                get_skill_grid.repositionNow = true;
                get_skill_grid.Reposition();
            }
            else
            {
                not_get_grid.repositionNow = true;
                not_get_grid.Reposition();
            }

        }

        public void ShowTypeSkill(int skill_type)
        {
            // Repositions the skill scroll view with both flags set.
            skills_container_scroll_view.Reposition(true, true);
        }

        void OnSkillLearnClick(GameObject go)
        {
            SurvivalSkillItem slot = go.GetComponentInParent<SurvivalSkillItem>();
            if (slot != null)
            {
                // Any missing adapter, skill record or level row ends the click silently.
                if (slot.skill_adapter == null)
                {
                    return;
                }
                if (slot.skill_adapter.skill_record == null)
                {
                    return;
                }
                if (slot.tb_skill_level == null) return;
                //等级判断
                if (UserManager.Instance.DynamicInfo.level >= slot.tb_skill_level.level_require)
                {
                    // With no next level row the skill is maxed, so the learn panel isn't opened.
                    if(slot.tb_skill_level_next == null)
                    {
                        UIManager.Instance.Notice(Text.survival_skill_learn_finish);
                        return;
                    }
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpSkillLearnPanel>((p) =>
                    {
                        LineUpSkillLearnPanel lsp = p as LineUpSkillLearnPanel;
                        if (lsp)
                        {
                            lsp.Open(slot.skill_adapter);
                        }
                    }, false, false));
                }
                else
                {
                    //不能升级
                    UIManager.Instance.Notice(string.Format(Text.survival_level_not_enough, slot.tb_skill_level.level_require));
                    return;
                }
            }
        }
    }
}
