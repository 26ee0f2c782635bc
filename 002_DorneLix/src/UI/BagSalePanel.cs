/*
 * Drives a bag-selling screen with three tabs: equipment, props and fragments. Each tab has one
 * infinite-mode scroll view whose rows call back into this panel. Selections are kept in
 * select_equips, where every value is 1, and in select_props, where each value is the count to
 * sell. Rows fill them when clicked, and the quality popup fills them through reloadItemList while
 * it rebuilds the current tab's list. After any change, CalculateSaleGold recomputes return_gold
 * and, on the equipment tab, return_materials. Selling gathers grid indexes in list order and then
 * sends the request, asks for confirmation, or passes equipment with return materials to
 * SaleDetailPanel.
 */
using table;
namespace DorneLix.UI {
public class BagSalePanel : Panel {
  private const int m_return_refine_item_id = 4700301;
  public System.Collections.Generic.List<DorneLix.UI.ContainerScrollView> script_list_scroll_view;
  public UIToggle[] script_tab_group;
  public UIButton script_btn_back;
  public DorneLix.UI.BtnYellow script_btn_sale;
  public UnityEngine.Transform script_scroll_flag;
  public UILabel script_return_gold_value;
  public UILabel script_return_label;
  public UILabel script_sale_type;
  public UITable script_table;
  public UnityEngine.GameObject script_return_material_btn;
  public UnityEngine.GameObject template_slot_item;
  public SelectPopupList selectPopupList;
  private int tab_index;
  private UnityEngine.GameObject template_grid_item_prop;
  private UnityEngine.GameObject template_grid_item_equip;
  private UnityEngine.GameObject template_btn_check_box;
  private UnityEngine.GameObject template_misc_number_selector;
  /// <summary>
  /// Selected equipment. Each entry is added with value 1 and this class never changes it, so the
  /// map works as a set that still supplies a count for the sell request.
  /// </summary>
  public System.Collections.Generic.Dictionary<EquipItemAdapter, int> select_equips = new System.Collections.Generic.Dictionary<EquipItemAdapter, int> ();
  /// <summary>
  /// Selected props or fragments, mapped to the number to sell. The count starts at the stack's
  /// overlap, and OnSoldChanged replaces it with the row's number selector value.
  /// </summary>
  public System.Collections.Generic.Dictionary<PropItemAdapter, int> select_props = new System.Collections.Generic.Dictionary<PropItemAdapter, int> ();
  /// <summary>
  /// Materials returned by selling the selected equipment. CalculateSaleGold rebuilds it, and only
  /// tab 0 ever adds entries.
  /// </summary>
  private System.Collections.Generic.List<RETURN_MATERIAL> return_materials = new System.Collections.Generic.List<RETURN_MATERIAL> ();
  /// <summary>
  /// Remembers which kind of bag opened this panel, so OnReturnBagButtonClick can reopen the same
  /// one.
  /// </summary>
  private bool bag_open_type_is_prop = true;
  /// <summary>
  /// Totals of sellable items of quality 1, 2 and 3 in the current tab, written by reloadItemList.
  /// Each equipment piece counts once, while props and fragments add their overlap. OnOpenDel
  /// compares the selection against these totals.
  /// </summary>
  private int num_green = 0;
  private int num_blue = 0;
  private int num_purple = 0;
  /// <summary>
  /// Gold shown for the current selection; CalculateSaleGold resets it and sums it again.
  /// </summary>
  private int return_gold = 0;

  /// <summary>
  /// Queues the four row templates. OnEventSetup reads them back by the same paths, so a path
  /// changed here must also change there.
  /// </summary>
  protected override void OnLoadRes() {
    this.AddLoadRes ("Prefabs_UI/Common/new_grid_prop_square", ResourceManager.AssetType.UI);
    this.AddLoadRes ("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
    this.AddLoadRes ("Prefabs_UI/Common/btn_check_box", ResourceManager.AssetType.UI);
    this.AddLoadRes ("Prefabs_UI/Common/number_selector", ResourceManager.AssetType.UI);
  }

  protected override void OnEventSetup() {
    this.template_grid_item_prop = base.GetLoadRes ("Prefabs_UI/Common/new_grid_prop_square") as UnityEngine.GameObject;
    this.template_grid_item_equip = base.GetLoadRes ("Prefabs_UI/Common/new_grid_equip_square") as UnityEngine.GameObject;
    this.template_btn_check_box = (base.GetLoadRes ("Prefabs_UI/Common/btn_check_box") as UnityEngine.GameObject);
    this.template_misc_number_selector = (base.GetLoadRes ("Prefabs_UI/Common/number_selector") as UnityEngine.GameObject);
    // The slot template is only the prototype that scroll view rows are built from, so it is
    // hidden.
    this.template_slot_item.gameObject.SetActive (false);
    // Every tab toggle gets the same newly generated group value, so the toggles act as one
    // exclusive group.
    int group = Panel.GenTabGroupValue ();
    for (int i = 0; i < this.script_tab_group.Length; i++) {
      this.script_tab_group [i].group = group;
      UIEventListener listener = UIEventListener.Get (this.script_tab_group [i].gameObject);
      listener.onClick += delegate(UnityEngine.GameObject go) {
        this.OnFilterButtonClick (go);
      };
      // The tab's position is stored as the listener parameter, and OnFilterButtonClick reads it
      // back as the new tab_index. Tab order must therefore match script_list_scroll_view order.
      listener.parameter = i;
    }
    for (int j = 0; j < this.script_list_scroll_view.Count; j++) {
      DorneLix.UI.ContainerScrollView containerScrollView = this.script_list_scroll_view [j];
      containerScrollView.Init (this.template_slot_item, 1f, 0f, 0f);
      containerScrollView.SetCanScrollFlag (this.script_scroll_flag);
      // Scroll view 0 lists equipment, 1 lists props, and any later one lists fragments. Fragments
      // reuse the prop sort.
      if (j == 0) {
        containerScrollView.InfiniteElementNewCallbackEvent = new DorneLix.UI.ContainerScrollView.InfiniteElementNewCallback (this.InfiniteElementNewCallbackEquip);
        containerScrollView.InfiniteElemenetSortFunc = new System.Comparison<object> (this.SortBagEquip);
      } else if (j == 1) {
        containerScrollView.InfiniteElementNewCallbackEvent = new DorneLix.UI.ContainerScrollView.InfiniteElementNewCallback (this.InfiniteElementNewCallbackProp);
        containerScrollView.InfiniteElemenetSortFunc = new System.Comparison<object> (this.SortBagProp);
      } else {
        containerScrollView.InfiniteElementNewCallbackEvent = new DorneLix.UI.ContainerScrollView.InfiniteElementNewCallback (this.InfiniteElementNewCallbackFrag);
        containerScrollView.InfiniteElemenetSortFunc = new System.Comparison<object> (this.SortBagProp);
      }
      containerScrollView.SetInfiniteMode ();
      // CalculateSaleGold also runs whenever a scroll view reports that its advance has finished.
      containerScrollView.AdvanceFinishCallBack = new DorneLix.UI.ContainerScrollView.AdvanceFinishedCallBack (this.CalculateSaleGold);
    }
    UIEventListener.Get (this.script_return_material_btn).onClick += new UIEventListener.VoidDelegate (this.OnReturnMaterialClick);
    UIEventListener.Get (this.script_btn_back.gameObject).onClick += new UIEventListener.VoidDelegate (this.OnBackButtonClick);
    this.script_btn_sale.BtnClick = new UIEventListener.VoidDelegate (this.OnSaleConfirmClick);
    // The return material button starts hidden; CalculateSaleGold shows it once the selected
    // equipment produces return materials.
    this.script_return_material_btn.gameObject.SetActive (false);
    this.script_return_label.gameObject.SetActive (true);
    this.selectPopupList.SelectManyDel = new SelectPopupList.SelectManyDelegate (this.OnOneKeySelectUpdate);
    this.selectPopupList.OpenDel = new SelectPopupList.OpenDelegate (this.OnOpenDel);
  }

  /// <summary>
  /// Builds the popup caption from the selected quality keys 1, 2 and 3, taking names from
  /// one_key_select_types entries 0 to 2 and placing entry 3 between them as a separator. For keys
  /// 1 and 3 the text is entry 0, then entry 3, then entry 2. With no key selected it falls back to
  /// one_key_select.
  /// </summary>
  private void RefreshSelectLabel() {
    if (this.selectPopupList.selected_indexs.Count > 0) {
      this.selectPopupList.lb_show_state_now.text = string.Empty;
      int count = 0;
      if (this.selectPopupList.selected_indexs.Contains (1)) {
        this.selectPopupList.lb_show_state_now.text += DorneLix.Locale.Text.one_key_select_types [0];
        count++;
      }
      if (this.selectPopupList.selected_indexs.Contains (2)) {
        if (count > 0) {
          this.selectPopupList.lb_show_state_now.text += DorneLix.Locale.Text.one_key_select_types [3];
        }
        this.selectPopupList.lb_show_state_now.text += DorneLix.Locale.Text.one_key_select_types [1];
        count++;
      }
      if (this.selectPopupList.selected_indexs.Contains (3)) {
        if (count > 0) {
          this.selectPopupList.lb_show_state_now.text += DorneLix.Locale.Text.one_key_select_types [3];
        }
        this.selectPopupList.lb_show_state_now.text += DorneLix.Locale.Text.one_key_select_types [2];
      }
    } else {
      this.selectPopupList.lb_show_state_now.text = DorneLix.Locale.Text.one_key_select;
    }
  }

  /// <summary>
  /// Makes the popup ticks match the actual selection before the popup opens. A quality key is
  /// added when every item of that quality in the tab is selected, and removed when none is. Each
  /// selected equipment piece counts once, but selected prop amounts are summed. Lowering a prop
  /// count with the number selector therefore leaves the sum short of the total, and the key is not
  /// added.
  /// </summary>
  private void OnOpenDel() {
    int green_count = 0;
    int blue_count = 0;
    int purple_count = 0;
    if (this.tab_index == 0) {
      foreach (System.Collections.Generic.KeyValuePair<EquipItemAdapter, int> equip_pair in this.select_equips) {
        if (equip_pair.Key.Record.quality == 1) {
          green_count++;
        } else if (equip_pair.Key.Record.quality == 2) {
          blue_count++;
        } else if (equip_pair.Key.Record.quality == 3) {
          purple_count++;
        }
      }
    } else {
      foreach (System.Collections.Generic.KeyValuePair<PropItemAdapter, int> prop_pair in this.select_props) {
        if (prop_pair.Key.Record.quality == 1) {
          green_count += prop_pair.Value;
        } else if (prop_pair.Key.Record.quality == 2) {
          blue_count += prop_pair.Value;
        } else if (prop_pair.Key.Record.quality == 3) {
          purple_count += prop_pair.Value;
        }
      }
    }
    // The nonzero check stops a quality that has no items in the tab from being ticked. Example: 4
    // green equips, all selected, give green_count 4, which equals num_green 4, so key 1 is added.
    if (this.num_green == green_count && this.num_green != 0 && !this.selectPopupList.selected_indexs.Contains (1)) {
      this.selectPopupList.selected_indexs.Add (1);
    }
    if (this.num_blue == blue_count && this.num_blue != 0 && !this.selectPopupList.selected_indexs.Contains (2)) {
      this.selectPopupList.selected_indexs.Add (2);
    }
    if (this.num_purple == purple_count && this.num_purple != 0 && !this.selectPopupList.selected_indexs.Contains (3)) {
      this.selectPopupList.selected_indexs.Add (3);
    }
    // A partial selection, anywhere between zero and the total, leaves the key as it was.
    if (green_count == 0 && this.num_green != 0 && this.selectPopupList.selected_indexs.Contains (1)) {
      this.selectPopupList.selected_indexs.Remove (1);
    }
    if (blue_count == 0 && this.num_blue != 0 && this.selectPopupList.selected_indexs.Contains (2)) {
      this.selectPopupList.selected_indexs.Remove (2);
    }
    if (purple_count == 0 && this.num_purple != 0 && this.selectPopupList.selected_indexs.Contains (3)) {
      this.selectPopupList.selected_indexs.Remove (3);
    }
    // Each row's tick mark is shown only when that row's Key is in selected_indexs.
    for (int i = 0; i < this.selectPopupList.lists.Count; i++) {
      if (this.selectPopupList.lists [i].obj_toggle != null) {
        this.selectPopupList.lists [i].obj_toggle.gameObject.SetActive (this.selectPopupList.selected_indexs.Contains (this.selectPopupList.lists [i].Key));
      }
    }
    this.RefreshSelectLabel ();
  }

  private void OnReturnMaterialClick(UnityEngine.GameObject go) {
    this.ShowReturnMaterial ();
  }

  /// <summary>
  /// Collects the grid indexes of selected rows in the order the tab's scroll view holds them. It
  /// then loads SaleDetailPanel asynchronously and passes it those grids, the return_materials list
  /// and return_gold.
  /// </summary>
  private void ShowReturnMaterial() {
    System.Collections.Generic.List<uint> grids = new System.Collections.Generic.List<uint> ();
    if (this.tab_index >= 0) {
      DorneLix.UI.ContainerScrollView containerScrollView = this.script_list_scroll_view [this.tab_index];
      int dataCount = containerScrollView.GetDataCount ();
      for (int i = 0; i < dataCount; i++) {
        object data = containerScrollView.GetData (i);
        if (data is PropItemAdapter) {
          if (this.select_props.ContainsKey (data as PropItemAdapter)) {
            grids.Add ((data as PropItemAdapter).Info.grid_index);
          }
        } else if (data is EquipItemAdapter && this.select_equips.ContainsKey (data as EquipItemAdapter)) {
          grids.Add ((data as EquipItemAdapter).Info.grid_index);
        }
      }
    }
    // The callback passes the return_materials list object itself and reads return_gold when
    // loading completes, not when the request was made.
    UIManager.Instance.StartCoroutine (UIManager.Instance.AsyncGetPanel<SaleDetailPanel> (delegate(Panel p) {
      (p as SaleDetailPanel).Open (grids, this.return_materials, this.return_gold);
    }, false, false));
  }

  /// <summary>
  /// Opens on tab btn_id. is_prop_open decides whether the props tab and list or the equipment tab
  /// and list are visible, and the quality popup appears only in equipment mode. Selections are
  /// cleared before OnItemUpdate runs, and OnItemUpdate needs Show to be set first.
  /// </summary>
  public void Open(int btn_id, bool is_prop_open = true) {
    this.Show = true;
    this.tab_index = btn_id;
    this.bag_open_type_is_prop = is_prop_open;
    this.script_list_scroll_view [1].gameObject.SetActive (is_prop_open);
    this.script_list_scroll_view [0].gameObject.SetActive (!is_prop_open);
    this.script_tab_group [1].gameObject.SetActive (is_prop_open);
    this.script_tab_group [0].gameObject.SetActive (!is_prop_open);
    // Only the toggle at btn_id is switched on; every other toggle is switched off.
    for (int i = 0; i < this.script_tab_group.Length; i++) {
      this.script_tab_group [i].value = (i == btn_id);
    }
    this.selectPopupList.gameObject.SetActive (!is_prop_open);
    this.selectPopupList.ClearManySelect ();
    this.select_equips.Clear ();
    this.select_props.Clear ();
    this.OnItemUpdate ();
  }

  /// <summary>
  /// Fills the return note by replacing {0} and {1} with G_BAG_SCALE entries 2 and 3. These are the
  /// same entries CalculateSaleGold uses as the second gold scale and the material scale.
  /// </summary>
  protected override void OnVisible() {
    this.selectPopupList.lb_show_state_now.text = DorneLix.Locale.Text.one_key_select;
    int gold_percent = TableManager.Instance.GetGlobalInt ("G_BAG_SCALE", 2);
    int material_percent = TableManager.Instance.GetGlobalInt ("G_BAG_SCALE", 3);
    this.script_return_label.text = DorneLix.Table.StringTable.getUiValue ("D_UI_BAG_SALE_PANEL_8").Replace ("{0}", gold_percent.ToString ()).Replace ("{1}", material_percent.ToString ());
  }

  protected override void OnInvisible() {
    base.OnInvisible ();
  }

  /// <summary>
  /// Called by the popup when a quality key is ticked or unticked. The list reload applies the
  /// change to the selection, and UpdateHeaderFooterInfo then recalculates the totals.
  /// </summary>
  public void OnOneKeySelectUpdate(bool is_add, int key) {
    this.RefreshSelectLabel ();
    this.return_materials.Clear ();
    this.return_gold = 0;
    this.reloadItemList (true, is_add, key);
    this.UpdateHeaderFooterInfo ();
  }

  /// <summary>
  /// Runs after a sale succeeds. It drops every selection, then calls OnOpenDel so the popup ticks
  /// match the now empty selection, still using the totals from the previous reload. Finally it
  /// rebuilds the list.
  /// </summary>
  public void OnSuccessItemUpdate() {
    this.selectPopupList.ClearManySelect ();
    this.select_equips.Clear ();
    this.select_props.Clear ();
    this.OnOpenDel ();
    this.OnItemUpdate ();
  }

  /// <summary>
  /// Does nothing while the panel is hidden, so a call made before Open sets Show has no effect.
  /// </summary>
  public void OnItemUpdate() {
    if (!this.Show) {
      return;
    }
    this.return_gold = 0;
    this.return_materials.Clear ();
    this.reloadItemList (false, true, -1);
    this.UpdateHeaderFooterInfo ();
  }

  /// <summary>
  /// When tab_index is a valid index into ConstString.BagSaleType, shows that label and resets the
  /// gold display through ClearSelect. CalculateSaleGold then fills the display again.
  /// </summary>
  private void UpdateHeaderFooterInfo() {
    if (this.tab_index >= 0 && this.tab_index >= 0 && this.tab_index < ConstString.BagSaleType.Length) {
      this.script_sale_type.text = ConstString.BagSaleType [this.tab_index];
      this.ClearSelect ();
    }
    this.CalculateSaleGold ();
  }

  /// <summary>
  /// Sets up an equipment row. It builds the equip grid with the check box and number selector
  /// templates, routes the row's tick and count events to this panel, and hides the level display.
  /// </summary>
  public void InfiniteElementNewCallbackEquip(DorneLix.UI.ContainerElementTypeBase element) {
    SlotItemSelect slotItemSelect = (SlotItemSelect)element;
    slotItemSelect.SetupPrefabGameObjectEquip (this.template_grid_item_equip, this.template_btn_check_box, this.template_misc_number_selector);
    slotItemSelect.SelectedValueChange = new UIEventListener.VoidDelegate (this.OnSoldChanged);
    slotItemSelect.SelectClick = new UIEventListener.VoidDelegate (this.OnToggleClick);
    slotItemSelect.script_grid_equip.DisplayLevel = false;
  }

  /// <summary>
  /// Sets up a prop row with the same event wiring as equipment rows, but with the prop grid
  /// template and without touching the level display.
  /// </summary>
  public void InfiniteElementNewCallbackProp(DorneLix.UI.ContainerElementTypeBase element) {
    SlotItemSelect slotItemSelect = (SlotItemSelect)element;
    slotItemSelect.SetupPrefabGameObjectProp (this.template_grid_item_prop, this.template_btn_check_box, this.template_misc_number_selector);
    slotItemSelect.SelectedValueChange = new UIEventListener.VoidDelegate (this.OnSoldChanged);
    slotItemSelect.SelectClick = new UIEventListener.VoidDelegate (this.OnToggleClick);
  }

  /// <summary>
  /// Fragment rows use the same prop grid template and the same handlers as prop rows.
  /// </summary>
  public void InfiniteElementNewCallbackFrag(DorneLix.UI.ContainerElementTypeBase element) {
    SlotItemSelect slotItemSelect = (SlotItemSelect)element;
    slotItemSelect.SetupPrefabGameObjectProp (this.template_grid_item_prop, this.template_btn_check_box, this.template_misc_number_selector);
    slotItemSelect.SelectedValueChange = new UIEventListener.VoidDelegate (this.OnSoldChanged);
    slotItemSelect.SelectClick = new UIEventListener.VoidDelegate (this.OnToggleClick);
  }

  /// <summary>
  /// Orders by quality_level, then slot rank from EquipTypeRank, then solid_level, using zero-padded
  /// text. For example, quality_level 5, a weapon and solid_level 12 give
  /// "slot_item_select05_00_012". Text order equals numeric order only while the values fit their
  /// widths (under 100, 100 and 1000).
  /// </summary>
  private int SortBagEquip(object left, object right) {
    EquipItemAdapter left_equip = (left as ContainerElementData).data as EquipItemAdapter;
    EquipItemAdapter right_equip = (right as ContainerElementData).data as EquipItemAdapter;
    string strA = string.Format ("{0}{1:D2}_{2:D2}_{3:D3}", new object[]{
      "slot_item_select",
      left_equip.Record.quality_level,
      this.EquipTypeRank ((EquipItemType)left_equip.Record.type),
      left_equip.Info.solid_level
    });
    string strB = string.Format ("{0}{1:D2}_{2:D2}_{3:D3}", new object[]{
      "slot_item_select",
      right_equip.Record.quality_level,
      this.EquipTypeRank ((EquipItemType)right_equip.Record.type),
      right_equip.Info.solid_level
    });
    return strA.CompareTo (strB);
  }

  /// <summary>
  /// Orders props and fragments by sort_id, then by id, zero-padded to 12 and 10 digits. For
  /// example, sort_id 7 and id 4001 give "slot_item_select000000000007_0000004001". As with
  /// equipment, text order follows numeric order only while the values fit those widths.
  /// </summary>
  private int SortBagProp(object left, object right) {
    PropItemAdapter left_prop = (left as ContainerElementData).data as PropItemAdapter;
    PropItemAdapter right_prop = (right as ContainerElementData).data as PropItemAdapter;
    string strA = string.Format ("{0}{1:D12}_{2:D10}", "slot_item_select", left_prop.Record.sort_id, left_prop.Record.id);
    string strB = string.Format ("{0}{1:D12}_{2:D10}", "slot_item_select", right_prop.Record.sort_id, right_prop.Record.id);
    return strA.CompareTo (strB);
  }

  /// <summary>
  /// Rebuilds the current tab's list from ItemManager and recounts num_green, num_blue and
  /// num_purple. When is_one_key_selected is set, items whose quality is ticked in the popup are
  /// added to the selection if missing. When is_add is also false, items whose quality equals key
  /// are removed. All lists are hidden first, and only the current tab's list is shown again.
  /// </summary>
  public void reloadItemList(bool is_one_key_selected = false, bool is_add = true, int key = -1) {
    this.num_green = 0;
    this.num_blue = 0;
    this.num_purple = 0;
    for (int i = 0; i < this.script_list_scroll_view.Count; i++) {
      this.script_list_scroll_view [i].gameObject.SetActive (false);
    }
    if (this.tab_index >= 0) {
      DorneLix.UI.ContainerScrollView container = this.script_list_scroll_view [this.tab_index];
      container.gameObject.SetActive (true);
      container.HideAll ();
      System.Collections.Generic.List<object> list = new System.Collections.Generic.List<object> ();
      switch (this.tab_index) {
      case 0:
        {
          BagEquipFilter bagEquipFilter = new BagEquipFilter ();
          bagEquipFilter.FilterType = BagEquipFilter.BagEquipFilterType.All;
          foreach (EquipItemAdapter equip in ItemManager.Instance.Equips.Values) {
            // Equipment is left out when it is invalid, flagged as removed, filtered out, not
            // sellable, or placed in a lineup, which is checked by its grid index.
            if (!equip.Valid || equip.Info.remove_flag) {
              continue;
            }
            if (bagEquipFilter.IsFilterOut (equip)) {
              continue;
            }
            if (!equip.CanSold) {
              continue;
            }
            if (LineUpManager.Instance.isEquipOnLineUp (equip.Info.grid_index)) {
              continue;
            }
            DorneLix.UI.ContainerElementData equip_element = new DorneLix.UI.ContainerElementData ();
            equip_element.data = equip;
            if (is_one_key_selected) {
              if (this.selectPopupList.selected_indexs.Contains (equip.Record.quality) && !this.select_equips.ContainsKey (equip)) {
                // Equipment is always selected with a count of 1.
                this.select_equips.Add (equip, 1);
              }
              // Removal runs after the add step, so for the unticked key it overrides any add made
              // just above.
              if (!is_add && equip.Record.quality == key && this.select_equips.ContainsKey (equip)) {
                this.select_equips.Remove (equip);
              }
            }
            if (equip.Record.quality == 1) {
              this.num_green++;
            } else if (equip.Record.quality == 2) {
              this.num_blue++;
            } else if (equip.Record.quality == 3) {
              this.num_purple++;
            }
            list.Add (equip_element);
          }
          container.SetDataList (list, 0);
          break;
        }
      case 1:
        {
          BagPropFilter bagPropFilter = new BagPropFilter ();
          bagPropFilter.FilterType = BagPropFilter.BagPropFilterType.All;
          foreach (PropItemAdapter prop in ItemManager.Instance.Props.Values) {
            // Props with can_sold 0 are skipped; the filter's All type decides whether the rest
            // appear.
            if (bagPropFilter.IsFilterOut (prop) || prop.Record.can_sold == 0) {
              continue;
            }
            DorneLix.UI.ContainerElementData prop_element = new DorneLix.UI.ContainerElementData ();
            prop_element.data = prop;
            if (is_one_key_selected) {
              if (this.selectPopupList.selected_indexs.Contains (prop.Record.quality) && !this.select_props.ContainsKey (prop)) {
                // One-key selection takes the whole stack, meaning its overlap.
                this.select_props.Add (prop, prop.Info.overlap);
              }
              if (!is_add && prop.Record.quality == key && this.select_props.ContainsKey (prop)) {
                this.select_props.Remove (prop);
              }
            }
            if (prop.Record.quality == 1) {
              // Prop quality totals add the stack size, which matches how OnOpenDel sums the
              // selected amounts.
              this.num_green += prop.Info.overlap;
            } else if (prop.Record.quality == 2) {
              this.num_blue += prop.Info.overlap;
            } else if (prop.Record.quality == 3) {
              this.num_purple += prop.Info.overlap;
            }
            list.Add (prop_element);
          }
          container.SetDataList (list, 0);
          break;
        }
      case 2:
        {
          BagFragFilter bagFragFilter = new BagFragFilter ();
          bagFragFilter.FilterType = BagFragFilter.BagFragFilterType.All;
          // Fragments come from the same Props collection as tab 1; BagFragFilter decides which
          // entries appear here.
          foreach (PropItemAdapter frag in ItemManager.Instance.Props.Values) {
            if (bagFragFilter.IsFilterOut (frag) || frag.Record.can_sold == 0) {
              continue;
            }
            DorneLix.UI.ContainerElementData frag_element = new DorneLix.UI.ContainerElementData ();
            frag_element.data = frag;
            if (is_one_key_selected) {
              if (this.selectPopupList.selected_indexs.Contains (frag.Record.quality) && !this.select_props.ContainsKey (frag)) {
                this.select_props.Add (frag, frag.Info.overlap);
              }
              if (!is_add && frag.Record.quality == key && this.select_props.ContainsKey (frag)) {
                this.select_props.Remove (frag);
              }
            }
            if (frag.Record.quality == 1) {
              this.num_green += frag.Info.overlap;
            } else if (frag.Record.quality == 2) {
              this.num_blue += frag.Info.overlap;
            } else if (frag.Record.quality == 3) {
              this.num_purple += frag.Info.overlap;
            }
            list.Add (frag_element);
          }
          container.SetDataList (list, 0);
          break;
        }
      }
    }
  }

  /// <summary>
  /// Recomputes return_gold and return_materials from the current selection. It then updates the
  /// material button, the return note and the gold label. If tab_index is negative, only the reset
  /// happens.
  /// </summary>
  private void CalculateSaleGold() {
    this.return_gold = 0;
    this.return_materials.Clear ();
    if (this.tab_index >= 0) {
      switch (this.tab_index) {
      case 0:
        {
          // G_BAG_SCALE entries 0, 2 and 3 are read as percentages and divided by 100.
          float first_gold_scale = (float)TableManager.Instance.GetGlobalInt ("G_BAG_SCALE", 0) / 100f;
          float second_gold_scale = (float)TableManager.Instance.GetGlobalInt ("G_BAG_SCALE", 2) / 100f;
          float material_scale = (float)TableManager.Instance.GetGlobalInt ("G_BAG_SCALE", 3) / 100f;
          System.Collections.Generic.List<RETURN_MATERIAL> materials = new System.Collections.Generic.List<RETURN_MATERIAL> ();
          int base_gold = 0;
          int first_gold = 0;
          int second_gold = 0;
          foreach (EquipItemAdapter equip in this.select_equips.Keys) {
            // For each selected piece, GetReturnMaterial adds to the three gold totals and appends
            // that piece's materials.
            EquipItemAdapter.GetReturnMaterial (equip, materials, ref base_gold, ref first_gold, ref second_gold);
          }
          // Each scaled part is truncated to int separately. Example: base 100, first 250 at 50
          // percent and second 75 at 20 percent give 100 + 125 + 15 = 240.
          this.return_gold = base_gold + (int)((float)first_gold * first_gold_scale) + (int)((float)second_gold * second_gold_scale);
          for (int i = 0; i < materials.Count; i++) {
            RETURN_MATERIAL material = materials [i];
            int id = material.id;
            // Material counts are scaled and then truncated. At a 50 percent scale, a count of 1
            // becomes 0 and the check below drops it, while a count of 10 becomes 5.
            int material_count = (int)((float)material.cnt * material_scale);
            if (id >= 0 && material_count > 0) {
              EquipItemAdapter.MergeReturnMaterials (this.return_materials, material.type, id, material_count, false);
            }
          }
          break;
        }
      case 1:
      case 2:
        foreach (System.Collections.Generic.KeyValuePair<PropItemAdapter, int> prop_pair in this.select_props) {
          // Props and fragments sell at SoldPrice times the chosen count. These tabs produce no
          // return materials, so the material button stays hidden on them.
          this.return_gold += prop_pair.Key.SoldPrice * prop_pair.Value;
        }
        break;
      }
      // The button appears only on the equipment tab, and only when materials were produced.
      this.script_return_material_btn.SetActive (this.return_materials.Count > 0 && this.tab_index == 0);
      this.script_return_label.gameObject.SetActive (this.tab_index == 0);
      this.script_return_gold_value.text = this.return_gold.ToString ();
    }
  }

  /// <summary>
  /// Resets the sale display to zero gold and hides the material button. The return note stays
  /// visible only on the equipment tab.
  /// </summary>
  private void ClearSelect() {
    this.script_return_material_btn.SetActive (false);
    if (this.tab_index >= 0) {
      this.script_return_label.gameObject.SetActive (this.tab_index == 0);
    }
    this.script_return_gold_value.text = 0.ToString ();
  }

  private void OnBackButtonClick(UnityEngine.GameObject go) {
    this.Show = false;
  }

  /// <summary>
  /// Returns to the bag this panel was opened from. It opens UserBagPanel with the stored prop
  /// flag, or NewUserBagPanel on tab 0, and hides this panel once the other one has loaded.
  /// </summary>
  private void OnReturnBagButtonClick(UnityEngine.GameObject go) {
    if (this.bag_open_type_is_prop) {
      UIManager.Instance.StartCoroutine (UIManager.Instance.AsyncGetPanel<UserBagPanel> (delegate(Panel p) {
        (p as UserBagPanel).Open (this.bag_open_type_is_prop);
        this.Show = false;
      }, false, false));
    } else {
      UIManager.Instance.StartCoroutine (UIManager.Instance.AsyncGetPanel<NewUserBagPanel> (delegate(Panel p) {
        (p as NewUserBagPanel).Open (0);
        this.Show = false;
      }, false, false));
    }
  }

  /// <summary>
  /// Gathers the selected grid indexes in list order, and does nothing when none are selected.
  /// Equipment with return materials skips the gold confirmation and goes straight to
  /// OnSaleButtonClick, which shows the material detail instead. Every other sale first asks for
  /// confirmation, showing the displayed gold text.
  /// </summary>
  private void OnSaleConfirmClick(UnityEngine.GameObject go) {
    System.Collections.Generic.List<uint> grids = new System.Collections.Generic.List<uint> ();
    System.Collections.Generic.List<uint> counts = new System.Collections.Generic.List<uint> ();
    if (this.tab_index >= 0) {
      DorneLix.UI.ContainerScrollView containerScrollView = this.script_list_scroll_view [this.tab_index];
      int dataCount = containerScrollView.GetDataCount ();
      for (int i = 0; i < dataCount; i++) {
        object data = containerScrollView.GetData (i);
        if (data is PropItemAdapter) {
          if (this.select_props.ContainsKey (data as PropItemAdapter)) {
            grids.Add ((data as PropItemAdapter).Info.grid_index);
            counts.Add ((uint)this.select_props [data as PropItemAdapter]);
          }
        } else if (data is EquipItemAdapter && this.select_equips.ContainsKey (data as EquipItemAdapter)) {
          grids.Add ((data as EquipItemAdapter).Info.grid_index);
          counts.Add ((uint)this.select_equips [data as EquipItemAdapter]);
        }
      }
      if (grids.Count > 0) {
        if (this.tab_index == 0 && this.return_materials.Count > 0) {
          this.OnSaleButtonClick (go);
        } else {
          System.Collections.Generic.List<PopupWindowPanel.BtnSetup> buttons = new System.Collections.Generic.List<PopupWindowPanel.BtnSetup> ();
          // OK sells through OnSaleButtonClick; Cancel only closes the popup.
          buttons.Add (new PopupWindowPanel.BtnSetup (DorneLix.Locale.Text.s_OK, new UIEventListener.VoidDelegate (this.OnSaleButtonClick), true));
          buttons.Add (new PopupWindowPanel.BtnSetup (DorneLix.Locale.Text.s_Cancel, new UIEventListener.VoidDelegate (this.OnCancelButtonClick), true));
          UIManager.Instance.PopupWindow (null, string.Format (DorneLix.Locale.Text.s_BagSoldConfirm, this.script_return_gold_value.text), buttons, false, null);
        }
      }
    }
  }

  private void OnCancelButtonClick(UnityEngine.GameObject go) {
    UIManager.Instance.ClosePopupWindow ();
  }

  /// <summary>
  /// Sends the sale for the selected rows, gathered in list order along with their counts. On the
  /// equipment tab, return materials send the flow through ShowReturnMaterial instead of selling
  /// directly. Props and fragments send each row's chosen count alongside its grid index.
  /// </summary>
  private void OnSaleButtonClick(UnityEngine.GameObject go) {
    System.Collections.Generic.List<uint> grids = new System.Collections.Generic.List<uint> ();
    System.Collections.Generic.List<uint> counts = new System.Collections.Generic.List<uint> ();
    if (this.tab_index >= 0) {
      DorneLix.UI.ContainerScrollView containerScrollView = this.script_list_scroll_view [this.tab_index];
      int dataCount = containerScrollView.GetDataCount ();
      for (int i = 0; i < dataCount; i++) {
        object data = containerScrollView.GetData (i);
        if (data is PropItemAdapter) {
          if (this.select_props.ContainsKey (data as PropItemAdapter)) {
            grids.Add ((data as PropItemAdapter).Info.grid_index);
            counts.Add ((uint)this.select_props [data as PropItemAdapter]);
          }
        } else if (data is EquipItemAdapter && this.select_equips.ContainsKey (data as EquipItemAdapter)) {
          grids.Add ((data as EquipItemAdapter).Info.grid_index);
          counts.Add ((uint)this.select_equips [data as EquipItemAdapter]);
        }
      }
      switch (this.tab_index) {
      case 0:
        if (this.return_materials.Count > 0) {
          this.ShowReturnMaterial ();
        } else {
          ItemManager.Send_MSG_CS_EquipItemOper (proto.EquipItemOperType.EquipItemOper_Sold, grids, false);
        }
        break;
      case 1:
        ItemManager.Send_MSG_CS_PropItemOper (proto.PropItemOperType.PropItemOper_Sold, grids, 1u, counts, null);
        break;
      case 2:
        ItemManager.Send_MSG_CS_PropItemOper (proto.PropItemOperType.PropItemOper_Sold, grids, 1u, counts, null);
        break;
      }
    }
  }

  /// <summary>
  /// Toggles the clicked row's item in or out of the selection, then recalculates gold. Equipment
  /// is added with count 1 and props with their full overlap. Only the prop branch calls Refresh on
  /// the row.
  /// </summary>
  public void OnToggleClick(UnityEngine.GameObject go) {
    SlotItemSelect component = go.GetComponentInParent<SlotItemSelect> ();
    if (component != null) {
      EquipItemAdapter equipItemAdapter = component.GridData as EquipItemAdapter;
      if (equipItemAdapter != null) {
        if (this.select_equips.ContainsKey (equipItemAdapter)) {
          this.select_equips.Remove (equipItemAdapter);
        } else {
          this.select_equips.Add (equipItemAdapter, 1);
        }
      } else {
        PropItemAdapter propItemAdapter = component.GridData as PropItemAdapter;
        if (propItemAdapter != null) {
          if (this.select_props.ContainsKey (propItemAdapter)) {
            this.select_props.Remove (propItemAdapter);
          } else {
            this.select_props.Add (propItemAdapter, propItemAdapter.Info.overlap);
          }
        }
        component.Refresh ();
      }
    }
    this.CalculateSaleGold ();
  }

  /// <summary>
  /// Copies the row's number selector value into the selection, but only for a prop that is already
  /// selected. For unselected props and for equipment it only triggers a recalculation.
  /// </summary>
  public void OnSoldChanged(UnityEngine.GameObject go) {
    SlotItemSelect component = go.GetComponentInParent<SlotItemSelect> ();
    if (component != null) {
      PropItemAdapter propItemAdapter = component.GridData as PropItemAdapter;
      if (propItemAdapter != null && this.select_props.ContainsKey (propItemAdapter)) {
        this.select_props [propItemAdapter] = component.script_number_selector.SelectValue;
      }
    }
    this.CalculateSaleGold ();
  }

  /// <summary>
  /// Switching to a different tab drops every selection and popup tick before reloading; clicking
  /// the current tab does nothing.
  /// </summary>
  private void OnFilterButtonClick(UnityEngine.GameObject go) {
    int index = (int)UIEventListener.Get (go).parameter;
    if (index >= 0 && this.tab_index != index) {
      this.tab_index = index;
      this.selectPopupList.ClearManySelect ();
      this.select_equips.Clear ();
      this.select_props.Clear ();
      this.OnItemUpdate ();
    }
  }

  /// <summary>
  /// Gives the second key used by SortBagEquip: weapon 0, ring 1, belt 2, diamond 3, mantle 4,
  /// necklace 5. Any other type gives -1.
  /// </summary>
  public int EquipTypeRank(EquipItemType type) {
    int result = -1;
    switch (type) {
    case EquipItemType.WEAPON:
      result = 0;
      break;
    case EquipItemType.RING:
      result = 1;
      break;
    case EquipItemType.BELT:
      result = 2;
      break;
    case EquipItemType.DIAMOND:
      result = 3;
      break;
    case EquipItemType.MANTLE:
      result = 4;
      break;
    case EquipItemType.NECKLACE:
      result = 5;
      break;
    }
    return result;
  }
}
}
