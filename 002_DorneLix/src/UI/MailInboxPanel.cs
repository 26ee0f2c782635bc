/*
 * Shows one opened mail. Open stores the mail and calls ShowMailData, which picks the plain text
 * layout or the system layout with reward slots from the mail type and attachment count. It also
 * keeps the mail id that the claim button sends. The reply or close buttons either open the write
 * panel addressed to the sender or just hide this panel. Each time the panel hides, it refreshes
 * the mail list panel so the list picks up read and claim changes.
 */
using System.Collections.Generic;
using DorneLix.Locale;

namespace DorneLix.UI
{
    class MailInboxPanel : Panel
    {
        public UILabel send_player;
        public UILabel time;

        public UnityEngine.GameObject oridinary;
        public UILabel text_1;
        public UnityEngine.GameObject get_btn_1;
        public UILabel btn_1_label;

        public UnityEngine.GameObject system;
        public UILabel text_2;
        public UnityEngine.GameObject get_btn_2;
        public UILabel btn_2_label;

        public UnityEngine.GameObject get_btn_3;

        public List<MailInboxSystemItem> rewards;
        private proto.MailType type_;
        private proto.MailInfo info_;
        /// <summary>
        /// Id of the shown mail, set in ShowMailData and sent by OnGetRewardClick to claim its
        /// attachments.
        /// </summary>
        private ulong id;
        /// <summary>
        /// Grid square prefab loaded in OnLoadRes; each reward slot clones it once through
        /// CloneAward.
        /// </summary>
        private UnityEngine.GameObject awardTemp;

        protected override void OnLoadRes()
        {
            this.AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }
        protected override void OnEventSetup()
        {
            awardTemp = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as UnityEngine.GameObject;
            UIEventListener.Get(get_btn_1).onClick += OnReturnClick;
            UIEventListener.Get(get_btn_2).onClick += OnReturnClick;
            UIEventListener.Get(get_btn_3).onClick += OnGetRewardClick;
        }

        /// <summary>
        /// Both return buttons share this handler. For player mail it opens the write panel with
        /// the sender as recipient and hides this panel inside the callback, once the write panel
        /// is ready; other mail types just hide.
        /// </summary>
        private void OnReturnClick(UnityEngine.GameObject go)
        {
            if (type_ == proto.MailType.MAIL_TYPE_HUMAN)
            {
                UIManager.OnGetPanelFinish an = (p) =>
                {
                    if (info_ != null)
                    {
                        (p as MailWriteMailPanel).Open(info_.sender_id);
                    }
                    Show = false;
                };
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MailWriteMailPanel>(an,false,false));
            }
            else
            {
                Show = false;
            }
        }

        private void OnGetRewardClick(UnityEngine.GameObject go)
        {
            MailManger.Instance.Send_MSG_CS_MailGetAttachment(id);
        }

        /// <summary>
        /// Pads to two digits for the date line, e.g. 5 gives "05" and 12 gives "12".
        /// </summary>
        private string TwoNum(int num)
        {
            return (num < 10) ? "0" + num : string.Empty + num;
        }

        public void ShowMailData(int unget_attachemnt_num)
        {
            if (info_ != null)
            {
                id = info_.head_info.mail_id;
                System.DateTime date = GameClock.ToDateTime(info_.send_time);
                // Builds year/month/day hour:minute with padded fields, so month 3 and minute 7
                // show as 03 and 07.
                time.text = date.Year + "/" + TwoNum(date.Month) + "/" + TwoNum(date.Day) + " " + TwoNum(date.Hour) + ":" + TwoNum(date.Minute);

                type_ = info_.head_info.type;
                send_player.text = info_.sender_name;

                // Player mail uses the plain text layout and labels both buttons as a reply.
                if (type_ == proto.MailType.MAIL_TYPE_HUMAN)
                {
                    oridinary.SetActive(true);
                    system.SetActive(false);
                    if (info_ == null)
                    {
                        gameObject.SetActive(false);
                        return;
                    }
                    text_1.text = info_.content;

                    btn_1_label.text = Text.mail_return;
                    btn_2_label.text = Text.mail_return;
                }
                else if (type_ == proto.MailType.MAIL_TYPE_OFFICIAL)
                {
                    // Official mail with attachments uses the system layout with reward slots;
                    // official mail without attachments falls back to the plain layout.
                    if (info_.attachemnt_list.Count > 0)
                    {
                        oridinary.SetActive(false);
                        system.SetActive(true);
                        text_2.text = info_.content;

                        // Slots past the number of attachments still clone a square but get
                        // ShowData(null, 0), which blanks the square and hides its name and
                        // claimed marker. For example, two attachments and four slots leave slots
                        // 2 and 3 blank.
                        for (int i = 0; i < rewards.Count; i++)
                        {
                            rewards[i].gameObject.SetActive(true);
                            if (i < info_.attachemnt_list.Count)
                            {
                                rewards[i].gameObject.SetActive(true);
                                rewards[i].CloneAward(awardTemp);
                                rewards[i].ShowData(info_.attachemnt_list[i], unget_attachemnt_num);
                            }
                            else
                            {
                                rewards[i].CloneAward(awardTemp);
                                rewards[i].ShowData(null, 0);
                            }
                        }
                        // While attachments are still unclaimed, the claim button replaces the
                        // second close button; once all are claimed, the close button returns.
                        if (unget_attachemnt_num > 0)
                        {
                            get_btn_3.SetActive(true);
                            get_btn_2.SetActive(false);
                        }
                        else
                        {
                            get_btn_3.SetActive(false);
                            get_btn_2.SetActive(true);
                        }
                    }
                    else
                    {
                        oridinary.SetActive(true);
                        system.SetActive(false);
                        text_1.text = info_.content;
                    }
                    btn_1_label.text = Text.lineup_skill_learn_close;
                    btn_2_label.text = Text.lineup_skill_learn_close;
                }
                else if (type_ == proto.MailType.MAIL_TYPE_FRIEND)
                {
                    oridinary.SetActive(true);
                    system.SetActive(false);
                    text_1.text = info_.content;
                    btn_1_label.text = Text.lineup_skill_learn_close;
                    btn_2_label.text = Text.lineup_skill_learn_close;
                }
            }
        }

        /// <summary>
        /// Show is set before the data is filled. The mail's own unclaimed count drives both the
        /// reward markers and the claim button.
        /// </summary>
        public void Open(proto.MailInfo info)
        {
            Show = true;
            info_ = info;
            ShowMailData(info_.head_info.unget_attachement_num);
        }


        /// <summary>
        /// Each time this panel hides, the mail list panel is fetched and refreshed so it reflects
        /// read or claimed state.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            UIManager.OnGetPanelFinish an = (p) => { (p as MailPanel).RefreshData(); };
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MailPanel>(an,false,false));
        }
    }
}
