/*
 * Lists mails in three tabs through a recycling scroll view and manages bulk deletion. Tab toggles
 * carry their index as parameter, which is cast to the mail type, so the tab index and the mail
 * type number must match. RefreshData sets the header buttons for normal or delete mode and calls
 * RefreshMail. RefreshMail filters the manager's full mail list by the current tab, wraps each
 * mail in an adapter and hands the list to the scroll view for sorting. In delete mode, selected
 * ids are kept per mail type in a dictionary that the slot callbacks, the confirm popups and the
 * delete request all read or change.
 */
using System;
using System.Collections.Generic;
using DorneLix.Locale;
using UnityEngine;


namespace DorneLix.UI
{
    class MailPanel : Panel
    {
        public GameObject write_mail_btn;
        public GameObject deleteBack;
        public GameObject delete_btn;

        public UILabel mailNum;
        public UIButton auto_get_btn;

        public GameObject mailItem;

        public ContainerScrollView containerScrollView;

        /// <summary>
        /// Indexed by mail type number; RefreshMail sets toggles[(int)toggle_type], so a toggle
        /// must exist for each type value used.
        /// </summary>
        public UIToggle[] toggles = new UIToggle[3];
        /// <summary>
        /// Unread badge per tab, using the same index as toggles.
        /// </summary>
        public UILabel[] unread_num_red = new UILabel[3];

        /// <summary>
        /// Mail count per tab, rewritten only for the tab being refreshed, so other entries keep
        /// the count from their last refresh.
        /// </summary>
        int[] mail_num_pages=new int[3];
        proto.MailType toggle_type = proto.MailType.MAIL_TYPE_HUMAN;

        /// <summary>
        /// True while the list is in delete mode. The write button gives way to the back button,
        /// the adapters carry the flag to the slots, and the count label shows the number selected.
        /// </summary>
        [HideInInspector]
        public bool is_full_delete;
        private GameObject gridMainHeroTemp;

        /// <summary>
        /// Selected mail ids per mail type. An entry is created on the first selection of that type
        /// and is emptied only by Clear, so a type can map to an empty list.
        /// </summary>
        private Dictionary<proto.MailType, proto.MSG_CS_MailDelete.DeleteInfo> delectedMails = new Dictionary<proto.MailType, proto.MSG_CS_MailDelete.DeleteInfo>();

        protected override void OnLoadRes()
        {
            this.AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // mailItem is only the slot template, so it is hidden and only scroll view copies
            // show.
            gridMainHeroTemp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject; 
            mailItem.SetActive(false);
            UIEventListener.Get(write_mail_btn).onClick += OnWriteMailClick;
            UIEventListener.Get(deleteBack).onClick += OnDeleteBackClick;
            UIEventListener.Get(delete_btn).onClick += OnDeleteClick;

            // All tabs share one group value, which NGUI uses to keep only one toggle of the group
            // on.
            int tab_group_value = GenTabGroupValue();
            for (int i = 0; i < toggles.Length; i++)
            {
                toggles[i].group = tab_group_value;
                UIEventListener tmp = UIEventListener.Get(toggles[i].gameObject);
                tmp.onClick += (GameObject go)=>{ToggleClick(go);};
                // ToggleClick reads this index back and casts it to a mail type.
                tmp.parameter = i;
            }

            // In infinite mode the scroll view reuses slots, calls CallBack on each new slot and
            // orders the data with SortItem.
            containerScrollView.Init(mailItem, 1, 0, 0);
            containerScrollView.InfiniteElementNewCallbackEvent = CallBack;
            containerScrollView.InfiniteElemenetSortFunc = SortItem;
            containerScrollView.SetInfiniteMode();
        }

        /// <summary>
        /// Wires each new slot back to this panel for selection lookup, toggle clicks and mail
        /// clicks.
        /// </summary>
        private void CallBack(ContainerElementTypeBase element)
        {
            SlotMailInboxItem slot = (SlotMailInboxItem)element;

            if (slot != null)
            {
                slot.hasSelectedDelegate = ItemHasSelected;
                slot.toggleClick = OnToggleClick;
                slot.MailClick = OnMailClick;
            }
            else
            {
                UnityEngine.Debug.Log("slot==null");
            }
        }

        /// <summary>
        /// The sort key is "Slot", then a status digit (0 unread, 1 read with unclaimed
        /// attachments, 2 otherwise), then 90000000000000 minus send time, zero-padded to 20
        /// digits. Within a group, newer mails get smaller numbers and come first: unread send
        /// times 100 and 200 give ...99999900 and ...99999800, so 200 sorts ahead. Pairs that are
        /// not both adapters compare equal.
        /// </summary>
        private int SortItem(object left, object right)
        {
            MailAdapter mailInfoLeft = left as MailAdapter;
            MailAdapter mailInfoRight = right as MailAdapter;

            if (mailInfoLeft != null && mailInfoRight != null)
            {
                string strLeft = string.Format("Slot{0:D1}{1:D20}", mailInfoLeft.info.head_info.status == proto.MailStatus.MAIL_STATUS_NOT_READ ? 0 : (mailInfoLeft.info.head_info.unget_attachement_num > 0 ? 1 : 2), 90000000000000 - mailInfoLeft.info.send_time);
                string strRight = string.Format("Slot{0:D1}{1:D20}", mailInfoRight.info.head_info.status == proto.MailStatus.MAIL_STATUS_NOT_READ ? 0 : (mailInfoRight.info.head_info.unget_attachement_num > 0 ? 1 : 2), 90000000000000 - mailInfoRight.info.send_time);
                return strLeft.CompareTo(strRight);
            }
            return 0;
        }

        /// <summary>
        /// Switching tab only changes the filter type and reloads the list; selections made on
        /// other tabs stay in the dictionary.
        /// </summary>
        private void ToggleClick(GameObject go)
        {
            int type = (int)UIEventListener.Get(go).parameter;
            toggle_type = (proto.MailType)type;
            RefreshMail();
        }

        private void OnWriteMailClick(GameObject go)
        {
            UIManager.OnGetPanelFinish btx = (p) => { (p as MailWriteMailPanel).Open();};
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MailWriteMailPanel>(btx,false,false));
        }
        
        /// <summary>
        /// Leaves delete mode and drops every selection.
        /// </summary>
        public void OnDeleteBackClick(GameObject go)
        {
            delectedMails.Clear();     
            is_full_delete = false;
            RefreshData();
        }

        /// <summary>
        /// If every tab's last refreshed count is zero, a notice is shown instead. Otherwise the
        /// first press enters delete mode, and later presses ask for confirmation when something is
        /// selected or show a notice when nothing is.
        /// </summary>
        private void OnDeleteClick(GameObject go)
        {
            int totalnum = 0;
            for (int i = 0; i < mail_num_pages.Length; i++)
            {
                totalnum += mail_num_pages[i];
            }
            if (totalnum == 0)
            {
                UIManager.Instance.Notice(Text.mail_not_mails);
                return;
            }
            if (!is_full_delete)
            {               
                is_full_delete = true;
                RefreshData();
            }
            else
            {
                if (SelectedNum() > 0)
                {
                    MailManger.Instance.delete_buy_hand = true;
                    List<PopupWindowPanel.BtnSetup> ss = new List<PopupWindowPanel.BtnSetup>();
                    ss.Add(new PopupWindowPanel.BtnSetup(Text.no_string, OnBackButtonClick));
                    ss.Add(new PopupWindowPanel.BtnSetup(Text.yes_string, OnOkButtonClick));
                    UIManager.Instance.PopupWindow(null, Text.mail_delete_tips, ss);
                }
                else
                {
                    UIManager.Instance.Notice(Text.mail_delete_no_friend);
                }
            }
        }
        public void OnAutoGetBtnClick()
        {
            MailManger.Instance.Send_MSG_CS_MailAutoGetAttachment(toggle_type);
        }
        private void OnBackButtonClick(UnityEngine.GameObject go)
        {
            UIManager.Instance.ClosePopupWindow();
        }
        /// <summary>
        /// Sends one delete request covering the selected mails of every type.
        /// </summary>
        private void OnOkButtonClick(UnityEngine.GameObject go)
        {
            MailManger.Instance.Send_MSG_CS_MailDelete(GetSelectMail());            
        }
        /// <summary>
        /// Builds fresh DeleteInfo objects with the type filled in from the key, because
        /// ChangeMailDeleteList creates its entries without a type. Empty lists are included as
        /// well.
        /// </summary>
        private List<proto.MSG_CS_MailDelete.DeleteInfo> GetSelectMail()
        {
            List<proto.MSG_CS_MailDelete.DeleteInfo> ips = new List<proto.MSG_CS_MailDelete.DeleteInfo>();
            foreach (KeyValuePair<proto.MailType, proto.MSG_CS_MailDelete.DeleteInfo> j in delectedMails)
            {
                proto.MSG_CS_MailDelete.DeleteInfo ss = new proto.MSG_CS_MailDelete.DeleteInfo();
                ss.type = (int)j.Key;
                for (int i = 0; i < j.Value.mail_id_list.Count; i++)
                {
                    ss.mail_id_list.Add(j.Value.mail_id_list[i]);
                }
                ips.Add(ss);
            }
            return ips;
        }

        /// <summary>
        /// Always reopens on the player mail tab with delete mode off and no selections.
        /// </summary>
        public void Open()
        {
            Show = true;
            delectedMails.Clear();
            is_full_delete = false;
            toggle_type = proto.MailType.MAIL_TYPE_HUMAN;
            RefreshData();
        }
        public void ClearDelectedmails()
        {
            delectedMails.Clear();
        }
        public void RefreshData()
        {
            write_mail_btn.SetActive(!is_full_delete);
            deleteBack.SetActive(is_full_delete);
            RefreshMail();
        }

        /// <summary>
        /// Returns until the panel is set up, since the toggles and scroll view are only wired in
        /// OnEventSetup.
        /// </summary>
        private void RefreshMail()
        {
            if (!IsSetUp)
            {
                return;
            }
            // Forces this tab's toggle on, so RefreshMailNum, which looks for the toggle whose
            // value is true, reads this tab's count.
            toggles[(int)toggle_type].value = true;
            List<proto.MailInfo> mail_list = MailManger.Instance.mailFullList.mail_list;
            containerScrollView.HideAll();
            List<object> mails = new List<object>();
            mail_num_pages[(int)toggle_type] = 0;
            for (int i = 0; i < mail_list.Count; i++)
            {
                if(mail_list[i].head_info.type!=toggle_type)
                {
                    continue;
                }
                else
                {
                    MailAdapter ma = new MailAdapter();
                    ma.type = toggle_type;
                    ma.info = mail_list[i];
                    ma.is_full_delete = this.is_full_delete;
                    ma.hero_temp = gridMainHeroTemp;
                    mail_num_pages[(int)toggle_type]++;
                    mails.Add(ma);
                    // In delete mode, read mails with nothing left to claim are preselected.
                    // Unread mails, or mails with unclaimed attachments, need a confirmation in
                    // OnToggleClick.
                    if (is_full_delete && mail_list[i].head_info.status == proto.MailStatus.MAIL_STATUS_READ && mail_list[i].head_info.unget_attachement_num == 0)
                    {
                        ChangeMailDeleteList(toggle_type, mail_list[i].head_info.mail_id, true);
                    }
                }
            }
            containerScrollView.SetDataList(mails);
            RefreshMailNum();
            // Whether the auto-claim button is usable for this tab comes from the mail manager.
            bool res=MailManger.Instance.IsShowAutoGetBtn(toggle_type);
            SetBtnState(auto_get_btn, res);
        }
        /// <summary>
        /// A disabled button also gets a black sprite tint and loses its label outline; enabling
        /// restores white and Outline8.
        /// </summary>
        private void SetBtnState(UIButton btn,bool isEnable)
        {
            btn.enabled= isEnable;
            UISprite spr = btn.tweenTarget.GetComponent<UISprite>();
            if (spr != null)
            {
                spr.color = isEnable ? Color.white : Color.black;
            }
            UILabel lab = btn.GetComponentInChildren<UILabel>();
            if (lab != null)
            {
                lab.effectStyle = isEnable ? UILabel.Effect.Outline8 : UILabel.Effect.None;
            }
        }
        /// <summary>
        /// Badges show each tab's unread count and are hidden at zero. Outside delete mode the
        /// label shows the active tab's count over its limit. With fewer than three limits it logs
        /// an error and uses 0, so a tab holding 4 mails shows 0/0. In delete mode the label shows
        /// the selected count.
        /// </summary>
        public void RefreshMailNum()
        {
            for (int i = 0; i < toggles.Length; i++)
            {
                int unread_num = MailManger.Instance.UnReadMailNum()[i];
                if (unread_num > 0)
                {
                    unread_num_red[i].gameObject.SetActive(true);
                    unread_num_red[i].text = unread_num.ToString();
                }
                else
                {
                    unread_num_red[i].gameObject.SetActive(false);
                }
            }
            if (!is_full_delete)
            {
                for (int i = 0; i < toggles.Length; i++)
                { 
                    if (toggles[i].value)
                    {
                        int maxnum = 0;
                        if (MailManger.Instance.max_mail_nums != null && MailManger.Instance.max_mail_nums.Count >= 3)
                        {
                            maxnum = MailManger.Instance.max_mail_nums[i];
                        }
                        else
                        {
                            UnityEngine.Debug.LogError("mails max num get error");
                        }
                        // Counts above the limit are logged and shown clamped, e.g. 105 mails with
                        // a limit of 100 show 100/100.
                        if (mail_num_pages[i] <= maxnum)
                        {
                            mailNum.text = Text.mail_num + mail_num_pages[i] + "/" + maxnum;
                        }
                        else
                        {
                            UnityEngine.Debug.LogError("mails" + i + " num too large");
                            mailNum.text = Text.mail_num + maxnum + "/" + maxnum;
                        }
                        break;
                    }                    
                }                
            }
            else
            {
                mailNum.text = string.Format(Text.mail_select_num, SelectedNum());
            }              
        }
        /// <summary>
        /// Totals selected ids across all types, including tabs not currently shown.
        /// </summary>
        private int SelectedNum()
        {
            int num = 0;
            foreach (KeyValuePair<proto.MailType, proto.MSG_CS_MailDelete.DeleteInfo> m in delectedMails)
            {
                num += m.Value.mail_id_list.Count;
            }
            return num;
        }

        /// <summary>
        /// A click on an unread mail sends a read request and does not open the mail. A click on a
        /// read mail opens MailInboxPanel with it.
        /// </summary>
        private void OnMailClick(GameObject go)
        {
            SlotMailInboxItem slot = go.GetComponentInParent<SlotMailInboxItem>();
            if (slot != null)
            {
                if (slot.Data.info.head_info.status == proto.MailStatus.MAIL_STATUS_NOT_READ)
                {
                    MailManger.Instance. Send_MSG_CS_MailRead(slot.Data.info.head_info.type, slot.Data.info.head_info.mail_id);                    
                }
                else
                {
                    UIManager.OnGetPanelFinish btx = (p) => { (p as MailInboxPanel).Open(slot.Data.info); };
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MailInboxPanel>(btx,false,false));
                }
            }
        }

        /// <summary>
        /// Slot waiting for the confirm popup's answer; both popup handlers act on it and then
        /// clear it.
        /// </summary>
        private SlotMailInboxItem selectedMail;
        /// <summary>
        /// Toggling an already selected mail deselects it, and a read mail with nothing to claim is
        /// selected directly. An unread mail, or one with unclaimed attachments, is first unticked
        /// and a popup asks; the answer is applied in OnToggleOkButtonClick or
        /// OnToggleBackButtonClick.
        /// </summary>
        private void OnToggleClick(GameObject go)
        {
            SlotMailInboxItem slot = go.GetComponentInParent<SlotMailInboxItem>();
            if (slot == null)
            {
                return;
            }
            selectedMail = slot;
            if (!ItemHasSelected(slot.info_.head_info.type, slot.info_.head_info.mail_id))
            {
                if (slot.info_.head_info.status == proto.MailStatus.MAIL_STATUS_NOT_READ)
                {
                    slot.toggle.value = false;
                    List<PopupWindowPanel.BtnSetup> ss = new List<PopupWindowPanel.BtnSetup>();
                    ss.Add(new PopupWindowPanel.BtnSetup(Text.no_string, OnToggleBackButtonClick));
                    ss.Add(new PopupWindowPanel.BtnSetup(Text.yes_string, OnToggleOkButtonClick));
                    UIManager.Instance.PopupWindow(null, Text.mail_unread_tips, ss);
                }
                else if (slot.info_.head_info.unget_attachement_num>0)
                {
                    slot.toggle.value = false;
                    List<PopupWindowPanel.BtnSetup> ss = new List<PopupWindowPanel.BtnSetup>();
                    ss.Add(new PopupWindowPanel.BtnSetup(Text.no_string, OnToggleBackButtonClick));
                    ss.Add(new PopupWindowPanel.BtnSetup(Text.yes_string, OnToggleOkButtonClick));
                    UIManager.Instance.PopupWindow(null, Text.mail_unget_reward, ss);
                }
                else
                {
                    slot.toggle.value = true;
                    ChangeMailDeleteList(slot.info_.head_info.type, slot.info_.head_info.mail_id, true);
                }
            }
            else
            {
                slot.toggle.value = false;
                ChangeMailDeleteList(slot.info_.head_info.type, slot.info_.head_info.mail_id, false);
            }
        }
        /// <summary>
        /// Confirmed: ticks the slot and adds its mail to the selection.
        /// </summary>
        private void OnToggleOkButtonClick(GameObject go)
        {
            if (selectedMail == null)
            {
                return;
            }
            selectedMail.toggle.value = true;
            ChangeMailDeleteList(selectedMail.info_.head_info.type, selectedMail.info_.head_info.mail_id, true);
            selectedMail = null;
        }
        /// <summary>
        /// Declined: unticks the slot and removes its mail from the selection.
        /// </summary>
        private void OnToggleBackButtonClick(GameObject go)
        {
            if (selectedMail == null)
            {
                return;
            }
            selectedMail.toggle.value = false;
            ChangeMailDeleteList(selectedMail.info_.head_info.type, selectedMail.info_.head_info.mail_id, false);
            selectedMail = null;
        }

        /// <summary>
        /// Also handed to each slot as hasSelectedDelegate.
        /// </summary>
        public bool ItemHasSelected(proto.MailType type, ulong mail_id)
        {                                    
            if (delectedMails.ContainsKey(type) && delectedMails[type].mail_id_list.Contains(mail_id))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adding skips ids already present and creates the type's entry on first use; removing
        /// does nothing for ids not present. In every case the count label is refreshed.
        /// </summary>
        private void ChangeMailDeleteList(proto.MailType type, ulong mail_id, bool addMail)
        {       
            if (addMail)
            {
                if (delectedMails.ContainsKey(type))
                {
                    if (!delectedMails[type].mail_id_list.Contains(mail_id))
                    {
                        delectedMails[type].mail_id_list.Add(mail_id);
                    }
                }
                else
                {
                    delectedMails.Add(type, new proto.MSG_CS_MailDelete.DeleteInfo());
                    delectedMails[type].mail_id_list.Add(mail_id);
                }
            }
            else
            {
                if (delectedMails.ContainsKey(type)&&delectedMails[type].mail_id_list.Contains(mail_id))
                {
                    delectedMails[type].mail_id_list.Remove(mail_id);
                }
            }
            RefreshMailNum();
        }
    }
}
