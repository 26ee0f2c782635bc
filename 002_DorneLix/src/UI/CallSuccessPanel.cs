/*
 * Shows the result of a draw as up to hero_ten_position.Count cards, which the player flips one at
 * a time or all at once with a slide gesture. Heroes and equipment whose table rarity is 3 or more
 * also get a showcase with a model or icon, effects and sound. CallHeroScene calls PreLoadAsset
 * during the draw animation. Open then stores the results, fills the fragment hint and calls
 * ShowCard, which lays out the cards. Card flips call back into CheckCloseBtn and OpenSpecialCard,
 * and clicks on the showcase step through the queue in mShowSpecialList. Hiding the panel stops
 * the showcases, returns CallHeroPanel to its scene and opens FragmentConversionPanel for any
 * fragment awards, summed by id.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.UI.Strengthen;
using DorneLix.Table;
using proto;
using DorneLix.Table.Decorations;
using DorneLix.UI;
using System.Linq;
using System;

namespace DorneLix.UI
{
    public class CallSuccessPanel : Panel
    {
        public GameObject box_btn;
        public GameObject upper_root;
        public GameObject center_root;
        public HeroPane heroPanel;
        public UISprite hero_occupation;
        public UISprite  hero_soul;
        public EffectPoint ten_effect;
        public EffectPoint hero_effect;

        //听过装备显示
        public GameObject equipRoot;
        public UILabel equipName;
        public UISprite equipRarity;
        public Transform getItemHoder;
        public Transform weaponAnchor;
        public EffectPoint effectPoint01;
        public EffectPoint effectPoint02;

        public List<CallGridHero> hero_ten_position;
        public GameObject show_special;
        public GameObject show_special_detail;
        public GameObject label_click_to_close;

        public SlideEvent AllFlipSlideUp;
        public TweenAlpha bgTwnAlpha;
        public EffectPoint OpenEffefct;
        bool diamond_draw = false;
        bool hero_draw = false;
        DrawType draw_type_now;
        GameObject gridAwardTemplate;
        private GridAwardSquare getAward;
        public TexturePoint equipIcon;

        //碎片转化提示
        public Transform fragmentIconHolder;
        public UILabel fragmentValue;
        public UILabel fragmentName;
        public GameObject fragmentHint;
        GridAwardSquare fragmentAward;
        ActivityAdapter activityAdapter;

        /// <summary>
        /// Set by the main Open; the other code in the panel reads draw_type_now instead.
        /// </summary>
        proto.DrawType drawType;
        bool isTen;
        /// <summary>
        /// Original local position of card slot 0, saved while a single-card draw has moved that
        /// slot to the centre; mSlotZeroMoved records that it still needs restoring.
        /// </summary>
        Vector3 mSlotZeroPos;
        bool mSlotZeroMoved = false;
        /// <summary>
        /// -1 when no hero voice has been started.
        /// </summary>
        int playingHeroId = -1;      // 正在播放音效的hero ID
        /// <summary>
        /// Queue of special awards still to showcase. OpenSpecialCard removes its head and
        /// OnShowSpecialClick shows the next one or closes the showcase.
        /// </summary>
        List<proto.DrawAward> mShowSpecialList;
        /// <summary>
        /// Set when flip-all found showable cards. The next showcase then waits 0.5 s first and
        /// clears the flag.
        /// </summary>
        bool isFlipAll = false;
        /// <summary>
        /// The running showcase coroutine, stopped before another showcase starts.
        /// </summary>
        Coroutine showSpecial;
        /// <summary>
        /// Kept for flip-all, CheckCloseBtn and the fragment total on hide. Its indices are used as
        /// slot indices, so it must not hold more entries than hero_ten_position.
        /// </summary>
        List<proto.DrawAward> results = new List<proto.DrawAward>();
        int mActivityId = -1;
        protected override void OnLoadRes()
        {
            // Award icon prefab that OnEventSetup reads back as the template for every card icon
            // and for the fragment icon.
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }
        protected override void OnEventSetup()
        {
            // Diamond and activity notifications both re-fetch the activity adapter for the
            // current mActivityId.
            UIManager.Instance.diamondNotifyer.Register(this, RefreshBtn);
            UIManager.Instance.activityNotifyer.Register(this, RefreshBtn);
            gridAwardTemplate = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;

            UIEventListener.Get(box_btn).onClick += OnBoxClick;
            UIEventListener.Get(show_special).onClick += OnShowSpecialClick;

            AllFlipSlideUp.SlideUpCallabck = OnFlipAllCardClick;
            hero_effect.gameObject.SetActive(true);
            ten_effect.gameObject.SetActive(true);

            effectPoint01.gameObject.SetActive(true);
            effectPoint02.gameObject.SetActive(true);

            // The fragment icon is created once, here, and rebound to new data on each Open.
            fragmentAward = UICommon.InstantiatePrefabToHolder(gridAwardTemplate,fragmentIconHolder).GetComponent<GridAwardSquare>();
        }

        /// <summary>
        /// Clones the icon template into the first result.Count slots and sets their award icons
        /// early, so loading happens during the scene animation. Slots beyond the results are left
        /// alone.
        /// </summary>
        public void PreLoadAsset(DrawType drawtype, List<proto.DrawAward> result)
        {
            for (int i = 0; i < hero_ten_position.Count; i++)
            {
                if (i < result.Count)
                {
                    hero_ten_position[i].CloneItem(gridAwardTemplate);
                    hero_ten_position[i].SetAwardIcon(result[i]);
                }
            }
        }

        public void playEffect(GameObject go)
        {
            // The go argument is ignored; OpenEffefct plays one second later.
            StartCoroutine(playEffectCou());
        }
        IEnumerator playEffectCou() {
            yield return new WaitForSeconds(1);
            OpenEffefct.Play();
        }
        public void RefreshBtn()
        {
            activityAdapter = ActivityManager.Instance.GetActivity((uint)mActivityId);
        }

        void OnShowSpecialClick(GameObject go)
        {
            // With the queue empty, every showcase element is hidden, the hero voice stops and the
            // flip-all and close buttons are re-evaluated. Otherwise the next special award is
            // shown.
            if (mShowSpecialList.Count <= 0)
            {
                show_special.SetActiveSafe(false);
                heroPanel.gameObject.SetActiveSafe(false);
                weaponAnchor.gameObject.SetActiveSafe(false);
                equipName.gameObject.SetActiveSafe(false);
                equipIcon.gameObject.SetActiveSafe(false);
                effectPoint01.gameObject.SetActiveSafe(false);
                HeroManager.Instance.StopHeroSound(playingHeroId);
                CheckCloseBtn();
            }
            else
            {
                OpenSpecialCard(mShowSpecialList);
            }
        }

        void OnBoxClick(GameObject go)
        {
            // Hides this panel and, if CallHeroPanel is visible, has it refresh its data.
            Show = false;
            if (UIManager.Instance.IsPanelVisible<CallHeroPanel>())
            {
                UIManager.Instance.GetPanel<CallHeroPanel>(null).RefreshData();
            }
        }

        /// <summary>
        /// 等装备特效播在显示武器
        /// </summary>
        /// <returns>The wait.</returns>
        /// <param name="equip_record">Equip record.</param>
        IEnumerator ShowWeapon(table.EquipItemRecord equip_record)
        {
            // Removes weapon models this panel created earlier, so the ones from a previous
            // showcase do not stay alongside the new ones.
            UIManager.Instance.Avatar.RemoveByOwner(PanelObj);

            // Creates one model per weapon entry, each placed by the weapon_ui_transform entry at
            // the same index and all using one shared scale, waiting for each before the next.
            for (int i = 0; i < equip_record.weapons.Count; ++i)
            {
                string prefab = equip_record.weapons[i].prefab;
                var wut = equip_record.weapon_ui_transform[i];
                var coroutine = AvatarModel.CreateWeaponWait(weaponAnchor, PanelObj, prefab,
                    new Vector3(wut.px, wut.py, wut.pz),
                    new Vector3(wut.rx, wut.ry, wut.rz),
                    equip_record.weapon_ui_scale);
                yield return StartCoroutine(coroutine);
            }

            List<AvatarModel> weaponAvatars = new List<AvatarModel>();
            UIManager.Instance.Avatar.GetAvatarsByOwner(PanelObj, weaponAvatars);
            AvatarModel.RotateWeaponAvatar(weaponAvatars, weaponAnchor);

            effectPoint01.gameObject.SetActive(true);
            UISound.Play(5015);

            // Short wait after the effect object is activated, before it is played.
            yield return WaitForSeconds(0.03f);
            effectPoint01.Play();
        }

        IEnumerator ShowSpecialHero(proto.DrawAward result)
        {
            if (result == null)
                yield break;

            UIManager.Instance.ShowEffectMaskPanel();
            // The flag is set just before the check, so a hero showcase always waits 0.5 s and
            // ends with isFlipAll false.
            isFlipAll = true;

            if (isFlipAll)
            {
                isFlipAll = false;
                yield return new WaitForSeconds(0.5f);
            }

            show_special.gameObject.SetActive(true);
            hero_effect.gameObject.SetActive(true);
            hero_effect.Play();
            heroPanel.gameObject.SetActive(true);
            heroPanel.Open();
            var hero = new UserHero(result.id, true);
            // Remembered so that OnShowSpecialClick and OnInvisible can stop this hero's voice.
            playingHeroId = result.id;
            heroPanel.UpdateContent(hero, true, true);
            // Assigned with = rather than +=, so a click on the detail button opens only the award
            // now on show.
            UIEventListener.Get(show_special_detail).onClick = (go_) => {
                UICommon.AwardClickDetail(result.type, result.id,true);
            };
            heroPanel.stars.gameObject.SetActive(false);
            effectPoint01.gameObject.SetActive(true);
            effectPoint02.gameObject.SetActive(true);
            UISound.Play(10061);
            effectPoint01.Play();
            // The soul sprite shows only for HDT_SOUL_POINT awards.
            hero_soul.gameObject.SetActive(result.type == (int)DrawType.HDT_SOUL_POINT);
            var hero_ = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
            hero_occupation.spriteName = hero_.occupation_icon;

            // After 0.5 s the close hint and the collider that OpenSpecialCard disabled are turned
            // back on, so the next click on show_special reaches OnShowSpecialClick.
            yield return new WaitForSeconds(0.5f);

            label_click_to_close.gameObject.SetActive(true);
            var box = show_special.GetComponent<BoxCollider>();
            if (box != null)
            {
                box.enabled = true;
            }
            UIManager.Instance.HideEffectMaskPanel();
        }

        IEnumerator ShowSpecialEquip(proto.DrawAward result)
        {
            if (result == null)
                yield break;

            UIManager.Instance.ShowEffectMaskPanel();
            if (isFlipAll)
            {
                isFlipAll = false;
                yield return new WaitForSeconds(0.5f);
            }

            show_special.gameObject.SetActiveSafe(true);
            equipRoot.gameObject.SetActiveSafe(true);
            equipName.gameObject.SetActiveSafe(true);
            equipIcon.gameObject.SetActiveSafe(false);
            weaponAnchor.gameObject.SetActiveSafe(false);
            // Only equipment awards with a table record get a name, colour and rarity. Records
            // whose type is 0 are shown as 3D weapon models, and the others as a flat icon.
            if (result.type == (int)DrawType.HDT_EQUIPMENT)
            {

                var equip_record = TableManager.Instance.equip_item_.GetRecord(result.id);
                if (equip_record != null)
                {
                    equipName.text = UICommon.GetAwardName(result.type, result.id);
                    SetNameColorByQuality(equipName, equip_record.quality);

                    // Bounds check on the rarity before it indexes the sprite name array; out of
                    // range, the old sprite stays.
                    if (equip_record.rarity >= 0 && equip_record.rarity < Atlas.Sprite.rarity_spritename.Length)
                    {
                        equipRarity.spriteName = Atlas.Sprite.rarity_spritename[equip_record.rarity];
                        equipRarity.MakePixelPerfect();
                    }

                    if (equip_record.type == 0)
                    {
                        weaponAnchor.gameObject.SetActiveSafe(true);
                        yield return StartCoroutine(ShowWeapon(equip_record));

                        UISound.Play(5015);
                        yield return new WaitForSeconds(0.5f);
                    }
                    else
                    {
                        equipIcon.gameObject.SetActiveSafe(true);
                        equipIcon.SetIcon(equip_record.icon);
                        UISound.Play(5015);
                    }
                }
            }

            UIEventListener.Get(show_special_detail).onClick = (go_) => {
                UICommon.AwardClickDetail(result.type, result.id, true);
            };

            // The close hint and the mask stay for one second after the item appears.
            yield return WaitForSeconds(1);
            label_click_to_close.gameObject.SetActiveSafe(true);
            UIManager.Instance.HideEffectMaskPanel();

            var box = show_special.GetComponent<BoxCollider>();
            if (box != null)
            {
                box.enabled = true;
            }
        }

        public void SetNameColorByQuality(UILabel pLabel, int pQuality = 0)
        {
            // Quality is clamped into each colour array separately. For example, quality 9 with
            // six colours uses index 5, and a negative quality uses index 0.
            string colorValue = ColorConst.new_font_color[Mathf.Clamp(pQuality, 0, ColorConst.new_font_color.Length - 1)];
            string outlineColorValue = ColorConst.new_font_outine_color[Mathf.Clamp(pQuality, 0, ColorConst.new_font_outine_color.Length-1)];
            pLabel.color = colorValue.FromHex();
            pLabel.effectStyle = UILabel.Effect.Outline;
            pLabel.effectColor = outlineColorValue.FromHex();

        }
        /// <summary>
        /// This overload sets only the visibility and two flags; it lays out no cards.
        /// </summary>
        public void Open(bool is_diamond_buy, bool ishero, DrawType drawtype, List<proto.DrawCardResult> result)
        {
            Show = true;
            diamond_draw = is_diamond_buy;
            hero_draw = ishero;
        }

        public void Open(int activityId, DrawType drawtype, List<proto.DrawAward> result)
        {
            Show = true;
            mActivityId = activityId;
            activityAdapter = ActivityManager.Instance.GetActivity((uint)activityId);
            drawType = drawtype;
            results = result;
            // hero_draw is false only for a single non-null result of hero-point or soul type. Any
            // other count gives true, and a single null result leaves it as it was.
            if (result.Count == 1)
            {
                if (result[0] != null)
                {
                    if (result[0].type == (int)DrawType.HDT_NEW_HERO_POINT || result[0].type == (int)DrawType.HDT_SOUL_POINT)
                    {
                        hero_draw = false;
                    }
                    else
                    {
                        hero_draw = true;
                    }
                }
            }
            else
            {
                hero_draw = true;
            }
            draw_type_now = drawtype;
            // Spring draws hide the fragment hint and leave its labels untouched.
            if (draw_type_now == DrawType.HCC_TYPE_SPRNG)
            {
                fragmentHint.gameObject.SetActive(false);
            }
            else
            {
                int count = 0;
                string des = string.Empty;
                table.ActivityDrawConfigStruct.Common_award commonAward = null;
                // The hint is shown only when the adapter is an ActivityAdapterDrawCall with a
                // common award. With any other adapter the hint keeps its previous visibility,
                // while the labels become "x0" and empty text.
                if (activityAdapter is ActivityAdapterDrawCall)
                {
                    commonAward = ((ActivityAdapterDrawCall)activityAdapter).GetCommonAward();
                    fragmentHint.gameObject.SetActive(commonAward != null);
                    if (commonAward != null)
                    {
                        count = commonAward.cnt;
                        var prop = TableManager.Instance.prop_item_.GetRecord(commonAward.id);
                        if (prop != null)
                        {
                            // Which of the two descriptions is used depends on whether any award
                            // passes IsHeroType.
                            if(IsHeroType(result))
                            {
                                des = DorneLix.Table.StringTable.getUiValue("D_UI_COMMON_66");
                            }
                            else
                            {
                                des = DorneLix.Table.StringTable.getUiValue("D_UI_COMMON_67");
                            }
                            // The icon is rebound only when the prop record exists; the count is
                            // shown either way.
                            fragmentAward.BindData(new GridAward.AwardInfo((int)table.AwardType.AWARD_TYPE_PROP_ITEM, commonAward.id));
                        }
                    }
                }
                fragmentValue.text = "x"+count;
                fragmentName.text = des;
            }
            ShowCard(result);
        }

        private void ShowCard(List<proto.DrawAward> result)
        {
            // For a single card, x is set to 0 and y and z are copied from the parent's local
            // position. The original position is restored for multi-card draws.
            if (result.Count == 1)
            {
                // Saved only on the first move, so repeated single draws do not overwrite the
                // original position with the moved one.
                if (!mSlotZeroMoved)
                {
                    mSlotZeroPos = hero_ten_position[0].transform.localPosition;
                    mSlotZeroMoved = true;
                }
                var tenPosition = hero_ten_position[0].transform.parent.localPosition;
                hero_ten_position[0].transform.localPosition = new Vector3(0, tenPosition.y, tenPosition.z);
            }
            else
            {
                if (mSlotZeroMoved)
                {
                    hero_ten_position[0].transform.localPosition = mSlotZeroPos;
                    mSlotZeroMoved = false;
                }
                // A multi-card draw marks isTen, which is passed to every card and makes
                // DelayShowBg play OpenEffefct.
                isTen = true;
            }
            // Every card, effect and button is hidden first, then only the slots with results are
            // filled.
            hero_effect.gameObject.SetActive(false);
            ten_effect.gameObject.SetActive(false);
            box_btn.SetActive(false);
            center_root.gameObject.SetActive(false);
            show_special.gameObject.SetActive(false);
            heroPanel.gameObject.SetActive(false);
            for (int i = 0; i < hero_ten_position.Count; i++)
            {
                hero_ten_position[i].gameObject.SetActive(false);
            }

            // Result i goes into slot i; a null result leaves its slot hidden.
            for (int i = 0; i < result.Count; i++)
            {
                if (result[i] != null)
                {
                    bool showSpecial = false;
                    hero_ten_position[i].CloneItem(gridAwardTemplate);
                    // A card counts as special when it is a new hero that is not a fragment with
                    // ratity of 3 or more, or equipment with rarity of 3 or more. Only special
                    // cards get OpenSpecialCard as a callback, while every card gets
                    // CheckCloseBtn.
                    if (result[i].type == (int)proto.DrawType.HDT_NEW_HERO_POINT && !result[i].is_frag)
                    {
                        var hero_record = TableManager.Instance.hero_.GetRecord(result[i].id);
                        if (hero_record != null && hero_record.ratity >= 3)
                        {
                            showSpecial = true;
                        }
                    }
                    else if (result[i].type == (int)DrawType.HDT_EQUIPMENT)
                    {
                        var equip_record = TableManager.Instance.equip_item_.GetRecord(result[i].id);
                        if (equip_record != null && equip_record.rarity >= 3)
                        {
                            showSpecial = true;
                        }
                    }
                    System.Action<List<proto.DrawAward>> callback = null;
                    if (showSpecial)
                    {
                        callback = OpenSpecialCard;
                    }
                    hero_ten_position[i].ShowHeroCard(result[i], CheckCloseBtn, callback,isTen);
                }
            }
            StartCoroutine(DelayShowBg());
        }
        /// <summary>
        /// 判断list中时候有英雄类型
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private bool IsHeroType(List<proto.DrawAward> result)
        {
            // Returns true at the first award whose type is 6, and false for an empty list.
            for (int i = 0; i < result.Count; i++)
            {
                if (result[i].type == 6)
                {
                    return true;
                }
            }
            return false;
        }
        IEnumerator DelayShowBg()
        {
            // Waits one frame after the layout, then another 0.3 s before the back effects play
            // and the background alpha tween starts.
            yield return null;
            if (isTen)
            {
                OpenEffefct.Play();
            }
            yield return WaitForSeconds(0.3f);
            for (int i = 0; i < hero_ten_position.Count; i++)
            {
                hero_ten_position[i].BackEffectPoint.ShowEffect = true;
                hero_ten_position[i].BackEffectPoint.Play();
            }
            bgTwnAlpha.PlayForward();
        }

        void OnFlipAllCardClick()
        {
            // Only face-down cards are flipped, with ExcuteTrigger set to false before FlipCard.
            // The flipped cards marked showable are queued for the showcase. The close button is
            // then shown and the slide gesture hidden.
            List<proto.DrawAward> list = new List<proto.DrawAward>();
            for (int i = 0; i < results.Count; i++)
            {
                if (hero_ten_position[i].isBack)
                {
                    hero_ten_position[i].ExcuteTrigger = false;
                    hero_ten_position[i].FlipCard();
                    if (hero_ten_position[i].IsShowableCard)
                    {
                        list.Add(hero_ten_position[i].ResultItem);
                    }
                }
            }
            if (list.Count > 0)
            {
                isFlipAll = true;
            }
            OpenSpecialCard(list);
            box_btn.gameObject.SetActive(true);
            AllFlipSlideUp.gameObject.SetActive(false);
        }

        void CheckCloseBtn()
        {
            // Counts face-up cards among the first results.Count slots. With 10 results and 7 face
            // up, flip-all is shown and close hidden; with all 10 face up it is the other way
            // round.
            int show_count = 0;
            for (int i = 0; i < results.Count; i++)
            {
                if (!hero_ten_position[i].isBack)
                {
                    show_count++;
                }
            }
            AllFlipSlideUp.gameObject.SetActive(show_count != results.Count);
            box_btn.gameObject.SetActive(show_count == results.Count);
        }

        void OpenSpecialCard(List<proto.DrawAward> resultList)
        {
            // An empty list changes nothing, so a showcase already running keeps going.
            if (resultList.Count <= 0)
            {
                return;
            }
            if (showSpecial != null)
            {
                StopCoroutine(showSpecial);
            }
            // The caller's list is stored itself and shrinks through RemoveAt, so the caller must
            // not reuse it.
            mShowSpecialList = resultList;
            center_root.SetActive(true);
            // The head is removed before the rarity test. A head that fails the test is used up
            // without a showcase and without CheckCloseBtn being called.
            proto.DrawAward result = mShowSpecialList[0];
            mShowSpecialList.RemoveAt(0);
            AllFlipSlideUp.gameObject.SetActive(false);
            if (result.type == (int)DrawType.HDT_NEW_HERO_POINT)
            {
                var hero_record = TableManager.Instance.hero_.GetRecord(result.id);
                if (hero_record != null && hero_record.ratity >= 3)
                {
                    // The close hint and collider are off while the showcase builds, so a click
                    // cannot skip ahead; the showcase coroutine turns them back on.
                    label_click_to_close.gameObject.SetActive(false);
                    var box = show_special.GetComponent<BoxCollider>();
                    if (box != null)
                    {
                        box.enabled = false;
                    }
                    showSpecial = StartCoroutine(ShowSpecialHero(result));
                }
            }
            else if (result.type == (int)DrawType.HDT_EQUIPMENT)
            {
                var equip_record = TableManager.Instance.equip_item_.GetRecord(result.id);
                if (equip_record != null && equip_record.rarity >= 3)
                {
                    label_click_to_close.gameObject.SetActive(false);
                    var box = show_special.GetComponent<BoxCollider>();
                    if (box != null)
                    {
                        box.enabled = false;
                    }
                    showSpecial = StartCoroutine(ShowSpecialEquip(result));
                }
            }
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
            // Stops any showcase still running before CallHeroPanel shows its avatar again and
            // runs its return-to-scene transition.
            StopAllCoroutines();

            effectPoint01.gameObject.SetActive(false);
            GuideManager.Instance.GuideResumeCheck(GetType().Name, new List<int> { }, false);
            if (UIManager.Instance.IsPanelVisible<CallHeroPanel>())
            {
                UIManager.Instance.GetPanel<CallHeroPanel>(null).ShowAvatar();
                UIManager.Instance.GetPanel<CallHeroPanel>(null).BackToCallHero();
            }
            HeroManager.Instance.StopHeroSound(playingHeroId);

            // Sums the counts of fragment results per id. For example, id 101 with count 5 plus id
            // 101 with count 3 gives {101: 8}.
            Dictionary<int, int> heroInfos = new Dictionary<int, int>();
            for(int i = 0; i < results.Count; i++)
            {
                if (results[i].is_frag)
                {
                    if (heroInfos.ContainsKey(results[i].id))
                    {
                        heroInfos[results[i].id] += results[i].cnt;
                    }
                    else
                    {
                        heroInfos.Add(results[i].id, results[i].cnt);
                    }
                }
            }

            if (heroInfos.Count > 0)
            {
                // This coroutine runs on UIManager rather than on this panel, whose coroutines
                // were just stopped.
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<FragmentConversionPanel>((p) =>
                {
                    (p as FragmentConversionPanel).Open(heroInfos);
                }));
            }
        }

        protected override void OnVisible()
        {
            // The guide resumes only when no special guide trigger fires for this panel.
            if(!GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, new List<int> { }))
            {
                GuideManager.Instance.GuideResumeCheck(GetType().Name, new List<int> { }, false);
            }
        }

        // 保存照片位置
        [HideInInspector]
        public List<Vector3> heroPos;

        /// <summary>
        /// Copies each slot's local position into heroPos by index. heroPos must already have at
        /// least as many entries, because index assignment does not grow the list.
        /// </summary>
        void SaveCardPos()
        {
            for (int i = 0; i < hero_ten_position.Count; i++)
            {
                heroPos[i] = hero_ten_position[i].transform.localPosition;
            }
        }
        /// <summary>
        /// Editor context-menu action. It rebuilds hero_ten_position from heroParent's direct
        /// children that carry CallGridHero, in child order, and then applies the saved heroPos
        /// positions to them.
        /// </summary>
        [ContextMenu("SetCardPos")]
        void SetCardPos()
        {

            if (heroParent != null)
            {
                hero_ten_position.Clear();
                int nChildCount = heroParent.childCount;
                for (int i = 0; i < nChildCount; ++i)
                {
                    Transform ChildNode = heroParent.GetChild(i);
                    CallGridHero child_node = ChildNode.GetComponent<CallGridHero>();
                    if (child_node != null)
                    {
                        hero_ten_position.Add(child_node);
                    }
                }
                for (int x = 0; x < hero_ten_position.Count; x++)
                {
                    hero_ten_position[x].transform.localPosition = heroPos[x];
                }
            } else {
                Debug.Log("None Parent");
            }
        }

        /// <summary>
        /// Read only by SetCardPos.
        /// </summary>
        public Transform heroParent;
    }
}
