/*
 * Renders one inbox row from a MailAdapter. BindData stores the adapter and keeps the slot hidden
 * unless the base class reports it valid, then calls ShowData. ShowData lazily clones a hero
 * portrait and picks the read icon or a selection toggle depending on bulk-delete mode. It then
 * shows a short plain-text preview and a relative send time, and sets the sender and icons by mail
 * type. Click handlers come from outside through the write-only toggleClick and MailClick
 * properties, and the toggle's checked state through hasSelectedDelegate.
 */
using UnityEngine;
using System;
using proto;
using table;
using System.Text.RegularExpressions;

namespace DorneLix.UI
{
    /// <summary>
    /// Row data: the list's mail type, the mail itself, whether the list is in bulk-delete mode,
    /// and the portrait prefab cloned into each slot.
    /// </summary>
    public class MailAdapter
    {
        public MailType type;
        public MailInfo info;
        public bool is_full_delete;
        public GameObject hero_temp;
    }

    class SlotMailInboxItem : SlotTypeBase
    {
        public UILabel _name;
        public UILabel level;
        public UILabel text;
        public UISprite mail;
        public UIToggle toggle;
        public UILabel time;
        public Transform icon;
        public UISprite horn;
        public UISprite reward;
        public MailInfo info_;
        ulong id;
        /// <summary>
        /// Created on the first ShowData and reused on every later bind of this slot.
        /// </summary>
        GridMainHeroSquare mainHero = null;

        public MailAdapter Data
        {
            get
            {
                return GridData as MailAdapter;
            }
        }

        /// <summary>
        /// Setting this replaces the toggle's click handler rather than adding to it; MailClick
        /// does the same for the mail icon.
        /// </summary>
        public UIEventListener.VoidDelegate toggleClick
        {
            set
            {

                UIEventListener.Get(toggle.gameObject).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate MailClick
        {
            set
            {

                UIEventListener.Get(mail.gameObject).onClick = value;
            }
        }

        public override UIWidget ElementBG
        {
            get
            {
                return GetComponent<UIWidget>();
            }
        }

        /// <summary>
        /// Instantiates the template only once; later calls ignore the template passed in.
        /// UIDragScrollView is added so drags that start on the portrait still scroll the enclosing
        /// scroll view.
        /// </summary>
        private void CloneMainHero(GameObject go)
        {
            if (mainHero == null)
            {
                mainHero = UICommon.InstantiatePrefabToHolder(go, icon.transform, 1).GetComponent<GridMainHeroSquare>();
                if (mainHero.GetComponent<UIDragScrollView>() == null)
                {
                    mainHero.gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }
        /// <summary>
        /// The slot is hidden first, so data the base class rejects leaves it hidden; returns true
        /// only when the row is shown.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(false);
            if (Valid)
            {
                gameObject.SetActive(true);
                ShowData(Data.type, Data.info, Data.is_full_delete);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Asked in bulk-delete mode whether a mail is selected; when no delegate is set, the
        /// toggle keeps its old value.
        /// </summary>
        public delegate bool HasSelectedDelegate(MailType type, ulong mail_id);
        public HasSelectedDelegate hasSelectedDelegate;

        /// <summary>
        /// Reads hero_temp through Data, so GridData must already be set by BindData. A mail whose
        /// own type differs from the requested type hides the whole slot.
        /// </summary>
        public void ShowData(MailType type, MailInfo info, bool is_full_delete)
        {
            if (info == null)
            {
                return;
            }
            CloneMainHero(Data.hero_temp);
            info_ = info;
            id = info.head_info.mail_id;
            if (info.head_info.type == type)
            {
                if (is_full_delete)
                {
                    mail.gameObject.SetActive(false);
                    toggle.gameObject.SetActive(true);
                    if (hasSelectedDelegate != null)
                    {
                        toggle.value = hasSelectedDelegate(type, info.head_info.mail_id);
                    }
                }
                else
                {
                    mail.gameObject.SetActive(true);
                    toggle.gameObject.SetActive(false);
                    toggle.value = false;
                    mail.color = (info.head_info.status == MailStatus.MailStatus_Unread) ? UICommon.ColorPicColor : UICommon.GrayPicColor;
                }
                // Strips bracketed markup and cuts the text to 8 characters; for example,
                // "[803615]Hello world[-]" becomes "Hello world", shown as "Hello wo...".
                string s = Regex.Replace(info.content, @"\[[^]]+\]", string.Empty);
                if (s.Length > 8)
                {
                    text.text = s.Substring(0, 8) + "...";
                }
                else
                {
                    text.text = s;
                }

                long curr_ts = (int)(GameClock.nowTS);
                // Age in seconds is bucketed by integer division: up to 30 whole minutes shows
                // just now, then 1 hour up to 7199 s, then whole hours up to 23, then whole days.
                // Example: 5400 s is 90 min and 1 h, so it shows 1 hour; 90000 s is 25 h, so it
                // shows 1 day. A send time in the future gives a negative age and shows just now.
                long count = curr_ts - info.send_time;

                if ((count / 60) <= 30)
                {
                    time.text = Locale.Text.just_now;
                }
                else if (((count / 60) > 30) && (count / 3600 <= 1))
                {
                    time.text = "1" + Locale.Text.hours_later;
                }
                else if (count / 3600 > 0 && count / 3600 < 24)
                {
                    time.text = (count / 3600).ToString() + Locale.Text.hours_later;
                }
                else if (count / 86400 >= 1)
                {
                    time.text = (count / 86400).ToString() + Locale.Text.some_day_later;
                }
                // User mail shows the sender portrait, the name and, when the level field was
                // sent, the level.
                if (type == MailType.MailType_Users)
                {
                    reward.gameObject.SetActive(false);
                    horn.gameObject.SetActive(false);
                    icon.gameObject.SetActive(true);
                    if (mainHero != null)
                    {
                        BasicUserInfo bui = new BasicUserInfo();
                        bui.show_hero = info.sender_show_hero;
                        bui.name = info.sender_name;
                        mainHero.BindData(bui);
                    }
                    _name.text = info.sender_name;
                    if (info.sender_levelSpecified)
                    {
                        level.gameObject.SetActive(true);
                        level.text = String.Format(Locale.Text.s_LevelString, info.sender_level);
                    }
                    else
                    {
                        level.gameObject.SetActive(false);
                    }
                }
                else if (type == MailType.MailType_Fight)
                {
                    
                    icon.gameObject.SetActive(false);
                    level.gameObject.SetActive(false);
                    // Fight mail with attachments shows the reward icon, coloured while any remain
                    // unclaimed; without attachments it shows the horn, coloured by read state.
                    if (info.attachemnt_list.Count > 0)
                    {
                        horn.gameObject.SetActive(false);
                        reward.gameObject.SetActive(true);
                        reward.color = (info.head_info.unget_attachement_num > 0) ? UICommon.ColorPicColor : UICommon.GrayPicColor;
                    }
                    else
                    {
                        icon.gameObject.SetActive(false);
                        horn.gameObject.SetActive(true);
                        horn.color = (info.head_info.status == MailStatus.MailStatus_Unread) ? UICommon.ColorPicColor : UICommon.GrayPicColor;
                        reward.gameObject.SetActive(false);
                    }
                    _name.text = info.sender_name;
                }
                else if (type == MailType.MailType_System)
                {
                    // System mail always uses the horn, coloured while the mail is unread.
                    icon.gameObject.SetActive(false);
                    level.gameObject.SetActive(false);
                    reward.gameObject.SetActive(false);
                    horn.gameObject.SetActive(true);
                    horn.color = (info.head_info.status == MailStatus.MailStatus_Unread) ? UICommon.ColorPicColor : UICommon.GrayPicColor;
                    _name.text = info.sender_name;
                }

            }
            else
            {
                gameObject.SetActive(false);
            }
        }
    }
}
