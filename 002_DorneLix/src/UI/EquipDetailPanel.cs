/*
 * Shows one equipment item in detail: its icon, name, stars and quality, its basic stats from the
 * strengthen rule table, its refine special attributes, its suit or fate info, and the action
 * buttons. Both Open overloads set `_grid_or_item_id` and `_open_type`, set Show, then call
 * OnItemUpdate. OnItemUpdate resolves `_adapter`, `_record` and `_info` from the equipment table
 * (Drop) or from ItemManager (Bag, LineUp). It then calls ShowEquipInfo, loads the fate hero list
 * and lays out the buttons. The button handlers read that shared state and open other panels
 * through UIManager coroutines. SetEquipChangeParam must run before the change button is used so
 * the line-up indices reach LineUpListPanel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using table;
using proto;

namespace DorneLix.UI
{
    public class EquipDetailPanel : Panel
    {

        EquipItemAdapter _adapter;
        EquipItemRecord _record;
        EquipItemInfo _info;

        public Transform script_equip;							// 左上角装备图标
        GridEquipSquare script_grid_equip;						// 装备格
        GameObject template_grid_equip;							// 装备格模板

        public NewEquipDetail equip_attr;						// 属性值相关

        public GameObject suitBoardObj;							//套装

        public UILabel script_equip_name;						// 装备名
        public StarController stars;                            // 星星显影
        public UILabel script_quality_name_values;			// 装备品质名
        public UIGrid grid_suit_des;						// 套装属性描述(格子)
        public Transform script_equip_no_suit_desc_area;		// 无套装装备的描述背景
        public UILabel script_equip_no_suit_desc;				// 无套装装备的描述
        public UIButton script_solid_btn;						// 装备强化按钮
        public UILabel script_solid_btn_name;					// 装备强化按钮名
        public UISprite script_solid_red;                      //强化红点
        public UIButton script_refine_btn;						// 装备洗炼按钮
        public UILabel script_refine_btn_name;					// 装备洗炼按钮名
        public UISprite script_refine_redpoint;                          //装备洗炼红点标记
        public UIButton script_change_btn;						// 装备更换按钮
        public UIButton script_equip_source_btn;				//装备来源按钮
        public List<Transform> hd_button_hoder;					//按钮位置
        public GameObject not_holy_page;                        //非神器页面

        /// <summary>
        /// Holds an equipment table record id when the open type is Drop, and a bag grid index for
        /// Bag and LineUp. OnItemUpdate, OnRefineButtonClick and CalcBtnPosition all look the item
        /// up by it.
        /// </summary>
        private UInt32 _grid_or_item_id = 0;
        private EquipDetailPanelOpenType _open_type = EquipDetailPanelOpenType.Bag;
        /// <summary>
        /// Set only by SetEquipChangeParam and forwarded by OnChangeButtonClick; Open does not
        /// reset it, so values from an earlier opening stay until set again.
        /// </summary>
        private int _from_lineup_index = 0;
        private int _from_equip_type_index = 0;
        /// <summary>
        /// Maps the six basic prop types to indexes 0–5. Health 0, Attack 2 and Defence 3 match the
        /// list positions FreshBasicAttrInfo reads for those stats.
        /// </summary>
        private Dictionary<BasicPropType, int> PropSpriteNameIndex = new Dictionary<BasicPropType, int>()
                {
                    {BasicPropType.Health, 0},
                    {BasicPropType.Energy, 1},
                    {BasicPropType.Attack, 2},
                    {BasicPropType.Defence, 3},
		            {BasicPropType.Critical,4},
                    {BasicPropType.Tough, 5}
                };

        protected override void OnLoadRes()
        {
            // The same path string is fetched in OnEventSetup, so the two literals must stay
            // identical.
            AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // The icon cell template must be loaded here before SetupPrefabGameObject instantiates
            // it on the first ShowEquipInfo.
            template_grid_equip = GetLoadRes("Prefabs_UI/Common/new_grid_equip_square") as GameObject;
            UIEventListener.Get(script_solid_btn.gameObject).onClick += OnSolidButtonClick;
            UIEventListener.Get(script_refine_btn.gameObject).onClick += OnRefineButtonClick;
            UIEventListener.Get(script_change_btn.gameObject).onClick += OnChangeButtonClick;
            UIEventListener.Get(script_equip_source_btn.gameObject).onClick += OnEquipOutputClick;
        }
        void OnElementTipsClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ElementTipsPanel>(
                   delegate(Panel p)
                   {
                       (p as ElementTipsPanel).Open();
                   }
               , false, false));
        }
        /// <summary>
        /// Opens the exchange panel on its melt page, reached through a series of checks, each with
        /// its own notice.
        /// </summary>
        private void onElementNoneTipsClick(GameObject go)
        {
            EquipUpgradeRecord record = null;
            EquipItemAdapter equip_item = ItemManager.Instance.GetEquipItem(_grid_or_item_id);
            if (_record != null)
            {
               

            }
            // Check order: the melt function must be open, then quality must be above 0 (else the
            // minimum-quality notice), then upgrade level must be above 2 (else the minimum-level
            // notice).
            if (UserManager.Instance.IsFuncOpen(FunctionID.EquipMelt))
            {
                if (equip_item.Record.quality > 0)
                {
                    if (record.upgrade_level > 2)
                    {
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<SetExchangePanel>(
                                   delegate(Panel p)
                                   {
                                       SetExchangePanel panel = p as SetExchangePanel;
                                       if (panel != null && _record != null)
                                       {
                                           panel.Open(SetExchangePanel.Page.EquipMelt);
                                       }
                                   }
                               , false, false));
                    }
                    else
                    {
                        UIManager.Instance.Notice(Locale.Text.equip_solid_min_level_tips);
                    }
                }
                else
                {
                    UIManager.Instance.Notice(Locale.Text.equip_solid_min_quality_tips);
                }
            }
        }
        private void OnEquipOutputClick(GameObject go)
        {
            // Needs `_record`, so it only works after Open has rendered an item; the record id is
            // passed as an equipment award.
            UIManager.Instance.OpenNeedNotEnoughPanel(_record.id, AwardType.AWARD_EQUIP, 0, 0);
        }
        private void EquipFateClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipFateListPanel>(
                  delegate (Panel p)
                  {
                      (p as EquipFateListPanel).Open(_adapter, datas);
                  }
              , false, false));
        }
        public void SetEquipChangeParam(int from_lineup_index, int from_equip_type_index)
        {
            _from_lineup_index = from_lineup_index;
            _from_equip_type_index = from_equip_type_index;
        }

        /// <summary>
        /// For Drop, grid_or_item_id is an equipment table id; otherwise it is a bag grid index.
        /// Show is set before OnItemUpdate because OnItemUpdate does nothing while the panel is
        /// hidden.
        /// </summary>
        public void Open(UInt32 grid_or_item_id, EquipDetailPanelOpenType type, bool showAccessWay = true)
        {
            _grid_or_item_id = grid_or_item_id;
            _open_type = type;
            script_equip_source_btn.gameObject.SetActive(showAccessWay);

            Show = true;
            OnItemUpdate();
        }

        /// <summary>
        /// _grid_or_item_id is taken from the adapter (its record id for Drop, its grid index
        /// otherwise), and OnItemUpdate looks the item up by it for all three open types.
        /// </summary>
        public void Open(EquipDetailPanelOpenType type, EquipItemAdapter adapter)
        {
            _adapter = adapter;
            _open_type = type;
            _grid_or_item_id = type == EquipDetailPanelOpenType.Drop ? (UInt32)adapter.Record.id : adapter.Info.grid_index;
            // For Bag and LineUp, OnItemUpdate reloads `_adapter`, `_record` and `_info` from
            // ItemManager. For Drop it builds a new adapter, so the values assigned here are
            // replaced either way.
            _record = adapter.Record;
            _info = adapter.Info;
            Show = true;
            OnItemUpdate();
        }

        /// <summary>
        /// Creates the icon cell under script_equip only on the first call and rebinds it to the
        /// current adapter on every call.
        /// </summary>
        public void SetupPrefabGameObject()
        {
   
            if (script_grid_equip == null)
            {
                script_grid_equip = UICommon.InstantiatePrefabToHolder(template_grid_equip, script_equip, 1f).GetComponent<GridEquipSquare>();
            }
            if (script_grid_equip != null)
            {
                script_grid_equip.BindData(_adapter);
            }

        }

        void StarCtrl()
        {
            // Shows the record's initial star count, not the instance's star value.
            stars.UpdateStars(_record.star_initial);
            //调整没科学系数的滑稽代码
            script_quality_name_values.transform.localPosition = new Vector3(stars.transform.localPosition.x + stars.mStarWidth * (_record.star_initial - 1) + 50f, script_quality_name_values.transform.localPosition.y, script_quality_name_values.transform.localPosition.z);
        }

        /// <summary>
        /// Collects refine rules for this item's refine_rule_id by probing rule ids 1, 2, 3 and so
        /// on until a key misses. Rules must be numbered without gaps, since the first missing id
        /// ends the scan. Rules with an empty attr_inc are skipped but still counted.
        /// </summary>
        List<EquipRefineRuleNewRecord> RefineSpecialAttrList()
        {
            int rule_Id = 1;
            List<EquipRefineRuleNewRecord> list = new List<EquipRefineRuleNewRecord>();
            EquipRefineRuleNewRecord tmpRecord = null;
            do
            {
                int findId = DorneLix.TableMetaInfo.EquipRefineRuleMeta.get_map_key(_adapter.Record.refine_rule_id, rule_Id);
                tmpRecord = TableManager.Instance.equip_refine_rule_new_.GetRecord(findId);
                if (tmpRecord == null)
                {
                    break;
                }
                if (tmpRecord.attr_inc.Count > 0)
                {
                    list.Add(tmpRecord);
                }
                ++rule_Id;
            }
            while (tmpRecord != null);
            return list;
        }

        void FreshBasicAttrInfo()
        {
            // The strengthen rule key combines the record's solid_rule_id with the instance's
            // star. For a Drop item the star is the proto default, because its info is built
            // empty.
            int findId = DorneLix.TableMetaInfo.EquipSolidRuleNewMeta.get_map_key(_adapter.Record.solid_rule_id,_adapter.Info.star);

            EquipSolidRuleNewRecord attr = TableManager.Instance.equip_solid_rule_new_.GetRecord(findId);

            if (attr == null)
            {
                // With no rule record, nothing is pushed to equip_attr, so the previous item's
                // stat rows stay as they were.
                return;
            }

            List<int> baseValueList = new List<int>();
            // Fills a list of battle values for the current strengthen level. Positions 0, 2 and 3
            // are read below as health, attack and defence.
            _adapter.CalcBattleAttrBySolidLevel(_adapter.Info.solid_level, baseValueList);

            List<int> nextBaseValueList = new List<int>();
            _adapter.CalcBattleAttrBySolidLevel(_adapter.Info.solid_level + 1,nextBaseValueList);

            equip_attr.ShowSolidAttr((int)BasicPropType.Health, baseValueList[0], attr.hp_inc);
            equip_attr.ShowSolidAttr((int)BasicPropType.Attack, baseValueList[2], attr.atk_inc);
            equip_attr.ShowSolidAttr((int)BasicPropType.Defence, baseValueList[3], attr.def_inc); 

            // Called after the three solid rows are pushed and before the special refine
            // attributes.
            equip_attr.Excute();

            var specialAttrs = RefineSpecialAttrList();
           
            equip_attr.ShowSolidSpecialAttr(specialAttrs);
        }

        void FreshFateOrSuitInfo()
        {
            var tmpSuitId = _adapter.Record.suit_id;
            // The suit display is hidden first, so an item that takes the fate branch shows no
            // leftover suit rows.
            equip_attr.HideSuit();

            //套装
            if (tmpSuitId >= 0)
            {
                int need_items_base = 1;
                List<EquipSuitRecord> suit_records = new List<EquipSuitRecord>();
                // Probes the suit table for piece counts 1 to 5 and skips missing keys. A suit
                // with records for 2 and 4 pieces yields two entries, shown at rows 0 and 1.
                for (; need_items_base < 6; ++need_items_base)
                {
                    var findId = DorneLix.TableMetaInfo.EquipSuitMeta.get_map_key(tmpSuitId, need_items_base);
                    EquipSuitRecord record = TableManager.Instance.equip_suit_.GetRecord(findId);
                    if (record != null)
                    {
                        suit_records.Add(record);
                    }
                }
                var listSize = suit_records.Count;
                for (var m = 0; m < listSize;m++) {
                    equip_attr.ShowSuitAttr(suit_records[m],m,false);
                }
            }
            else
            {
                // The equipment's fate_id is used as a hero table id.
                var fate_id = _adapter.Record.fate_id;
                HeroRecord tmpHeroRecord = TableManager.Instance.hero_.GetRecord(fate_id);
                if (tmpHeroRecord == null)
                {
                    bool state = equip_attr.GetActivateState();
                    suitBoardObj.SetActive(state);
                    // With no matching hero, the board's visibility follows the current activate
                    // state and the fate display is skipped.
                    return;
                }
                //获取缘份ID
                HeroFateRecord hero_fate_record = null;
                // Scans the hero's fate list for the entry whose equip_fate is this equipment's
                // id. If none matches, null is passed to ShowFateAttr.
                for (int i = 0; i < tmpHeroRecord.fate_equip_id.Count; ++i)
                {
                    HeroFateRecord find_record = TableManager.Instance.hero_fate_.GetRecord(tmpHeroRecord.fate_equip_id[i]);
                    if (find_record == null)
                    {
                        continue;
                    }

                    if (find_record.equip_fate == _adapter.Record.id)
                    {
                        hero_fate_record = find_record;
                        break;
                    }
                }

                UserHero tempUserHero = HeroManager.Instance.GetUserHeroByID(tmpHeroRecord.id);
                if(tempUserHero == null)
                {
                    // A hero the player does not own is still shown, through a UserHero built from
                    // the table id.
                    tempUserHero = new UserHero(tmpHeroRecord.id, true);
                }
                equip_attr.ShowFateAttr(hero_fate_record, tempUserHero);
               
            }
            bool isActivate = equip_attr.GetActivateState();
            // The suit/fate board is shown only when equip_attr reports an active state, after
            // either branch has filled it.
            suitBoardObj.SetActive(isActivate);
        }

        void ShowEquipInfo() 
        {
            SetupPrefabGameObject();
            StarCtrl();
            script_equip_name.text = DorneLix.Table.StringTable.getValue(_record.name);
            UICommon.NewSetLabelColorHasEffect(_record.quality, script_equip_name);
            // quality indexes quality_string directly, so it must stay within that array's range.
            script_quality_name_values.text = Text.quality_string[_record.quality];
            UICommon.NewSetLabelColorHasEffect(_record.quality, script_quality_name_values);

            FreshBasicAttrInfo();
            FreshFateOrSuitInfo();


        }

        /// <summary>
        /// Replaced on each OnItemUpdate, and handed to EquipFateListPanel by EquipFateClick.
        /// </summary>
        List<EquipItemAdapter.FateSuitHeroData> datas = new List<EquipItemAdapter.FateSuitHeroData>();
        /// <summary>
        /// Reloads the item per open type. Drop builds a fresh adapter and renders it here; Bag and
        /// LineUp reload the item from ItemManager and render it as well.
        /// </summary>
        public void OnItemUpdate()
        {
            // Any call made while the panel is hidden, such as an inventory refresh, is ignored.
            if (!Show)
                return;
            EquipItemAdapter equip_item = null;
            switch (_open_type)
            {
                case EquipDetailPanelOpenType.Drop:
                    // A missing table record logs an error and returns, leaving the previous item
                    // on screen.
                    _record = TableManager.Instance.equip_item_.GetRecord((int)_grid_or_item_id);
                    if (_record == null)
                    {
                        Debug.LogError("equip id " + _grid_or_item_id + "=null");
                        return;
                    }
                    // Builds an info holding only the item id, so instance fields such as star and
                    // strengthen level keep their proto defaults.
                    var tmpInfo = new proto.EquipItemInfo();
                    tmpInfo.equip_item_id = (int)_grid_or_item_id;
                    equip_item = new EquipItemAdapter(tmpInfo, _record);
                    _adapter = equip_item;
                    _record = _adapter.Record;
                    _info = _adapter.Info;
                    equip_attr.UpdateCurrentEquip(_adapter);
                    ShowEquipInfo();
                    break;
                case EquipDetailPanelOpenType.Bag:
                case EquipDetailPanelOpenType.LineUp:
                   // A missing bag item or info returns silently, while a missing record also logs
                   // an error.
                   equip_item = ItemManager.Instance.GetEquipItem(_grid_or_item_id);
                   if (equip_item == null)
                        return;
                   _adapter = equip_item;
                    if (equip_item.Record == null)
                    {
                        Debug.LogError("equip id " + _grid_or_item_id + "=null");
                        return;
                    }
                    if (equip_item.Info == null)
                        return;
                    _record = equip_item.Record;
                    _info = equip_item.Info;
                    equip_attr.UpdateCurrentEquip(_adapter);
                    ShowEquipInfo();
                    break;

                default:
                    return;
            }

            // Cleared before the record check, so a failure below leaves an empty fate list.
            datas = new List<EquipItemAdapter.FateSuitHeroData>();
            if (_record == null)
            {
                Debug.LogError("equip id " + _grid_or_item_id + "=null");
                return;
            }
            datas = ItemManager.Instance.GetFateSuitHero(_record.id);

            not_holy_page.SetActive(true);
            EquipAttachRecord record = null;
            var have_no_suit = record == null ? false : true;
            script_equip_no_suit_desc_area.gameObject.SetActive(!have_no_suit);
            if (!have_no_suit)
            {
                script_equip_no_suit_desc.text = DorneLix.Table.StringTable.getValue(_record.desc);
            }

            // Buttons are laid out last, after the content for the current open type is shown.
            CalcBtnPosition(_open_type);
        }

        private void OnSolidButtonClick(GameObject go)
        {
            if (_info != null && _record != null)
            {
                // Record type 4 goes to HolySolidPanel under its own function gate; every other
                // type goes to EquipSolidPanel. A closed function returns without a notice.
                if (_record.type == 4)
                {
                    if (!UserManager.Instance.IsFuncOpen(FunctionID.SacredEquipStrengthen))
                        return;
   
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HolySolidPanel>(
                        delegate(Panel p)
                        {
                            (p as HolySolidPanel).Open(_info.grid_index);
                        }
                    , false, false));
                }
                else
                {
                    if (!UserManager.Instance.IsFuncOpen(FunctionID.EquipStrengthen))
                        return;
   
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipSolidPanel>(
                        delegate(Panel p)
                        {
                            (p as EquipSolidPanel).Open(_info.grid_index);
                        }
                    , false, false));
                }
            }
        }

        private void OnRefineButtonClick(GameObject go)
        {
            if (_info != null)
            {
                // Re-fetches the item from ItemManager instead of using `_adapter`, so the check
                // uses current inventory data.
                EquipItemAdapter equip_item = ItemManager.Instance.GetEquipItem(_grid_or_item_id);
                if (equip_item == null)
                {
                    return;
                }
                if (equip_item.IsHoly)
                {
                    if (!UserManager.Instance.IsFuncOpen(FunctionID.SacredEquipRefine))
                        return;
                    if (equip_item.Record == null)
                    {
                        return;
                    }
                    if (_record == null)
                        return;
                }
                else
                {
                    if (_record == null)
                        return;
                    // Non-holy items need quality 2 or more: quality 1 shows the refine notice,
                    // while quality 2 goes on to CheckEquipRefineOpen.
                    if (_record.quality < 2)
                    {
                        UIManager.Instance.Notice(Locale.Text.equip_refine_tips);
                        return;
                    }

                    if (equip_item.CheckEquipRefineOpen() == false)
                    {
                        return;
                    }
                }

                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipRefinePanel>(
                    delegate (Panel p)
                    {
                        (p as EquipRefinePanel).Open(_info.grid_index);
                    }
                , false, false));
            }
        }

        private void OnChangeButtonClick(GameObject go)
        {
            // Hides this panel before the line-up list loads, then passes the indices stored by
            // SetEquipChangeParam and marks this panel as the caller.
            Show = false;
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpListPanel>(
                delegate (Panel p)
                {
                    (p as LineUpListPanel).SetFromPanel(LineUpListFromPanel.FromEquipDetailPanel);
                    (p as LineUpListPanel).Open(LineUpListPanelOpenType.Equip, _from_lineup_index, _from_equip_type_index);
                }
            , false, false));
        }

        /// <summary>
        /// Hides the panel; the item state stays as it is until the next Open.
        /// </summary>
        private void OnCloseButtonClick(GameObject go)
        {
            Show = false;
        }

        private void OnBackButtonClick(GameObject go)
        {
            Show = false;
        }

        private void CalcBtnPosition(EquipDetailPanelOpenType type)
        {
            // Both red points are switched off first, so open types other than Bag and LineUp
            // leave them hidden. The Unity object bool test skips unassigned references.
            if (script_solid_red)
            {
                script_solid_red.gameObject.SetActive(false);
            }
            if(script_refine_redpoint)
            {
                script_refine_redpoint.gameObject.SetActive(false);
            }

            if(type == EquipDetailPanelOpenType.Bag)
            {
                // Bag uses holder slots 0 and 1 and hides the change button, so hd_button_hoder
                // needs at least two entries here.
                script_refine_btn.transform.localPosition = hd_button_hoder[1].localPosition;
                script_solid_btn.transform.localPosition = hd_button_hoder[0].localPosition;

                script_solid_btn.gameObject.SetActive(true);
                script_refine_btn.gameObject.SetActive(true);
                script_change_btn.gameObject.SetActive(false);

                //红点
                EquipItemAdapter equip_item = ItemManager.Instance.GetEquipItem(_grid_or_item_id);
                if (script_solid_red)
                {
                    // Each red point is lit only when the freshly fetched item exists and reports
                    // that it can be strengthened or refined.
                    script_solid_red.gameObject.SetActive(equip_item != null && equip_item.RedPointCanSolid());
                }
                if(script_refine_redpoint)
                {
                    script_refine_redpoint.gameObject.SetActive(equip_item != null && equip_item.RedPointCanRefine());
                }         
            }
            else if(type == EquipDetailPanelOpenType.LineUp)
            {
                // LineUp uses holder slots 2, 3 and 4, so the list needs at least five entries.
                script_change_btn.transform.localPosition = hd_button_hoder[2].localPosition;
                script_refine_btn.transform.localPosition = hd_button_hoder[4].localPosition;
                script_solid_btn.transform.localPosition = hd_button_hoder[3].localPosition;

                //红点
                EquipItemAdapter equip_item = ItemManager.Instance.GetEquipItem(_grid_or_item_id);
                if (script_solid_red)
                {
                    script_solid_red.gameObject.SetActive(equip_item != null && equip_item.RedPointCanSolid());
                }
                if (script_refine_redpoint)
                {
                    script_refine_redpoint.gameObject.SetActive(equip_item != null && equip_item.RedPointCanRefine());
                }

                script_solid_btn.gameObject.SetActive(true);
                script_refine_btn.gameObject.SetActive(true);
                script_change_btn.gameObject.SetActive(true);
            }
            else
            {
                // Every other open type, Drop included, hides all three action buttons.
                script_solid_btn.gameObject.SetActive(false);
                script_refine_btn.gameObject.SetActive(false);
                script_change_btn.gameObject.SetActive(false);
            }
        }

    }
}
