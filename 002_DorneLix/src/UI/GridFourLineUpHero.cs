/*
 * Draws one member slot of a four-member team lineup. An occupied slot shows the hero portrait,
 * stars, element, level, combat power and player name; an empty one shows invite or waiting
 * prompts. The Empty setter rebuilds almost every widget's visibility from the leader state and
 * the team password, and also hides the ready and leader flags, so Leader, OfflineMember, Ready
 * and InviteType have to be applied after it. One Init fills the slot from the local player's own
 * hero and the other from another member's data.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Shared;
using DorneLix.Network;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class GridFourLineUpHero : MonoBehaviour
    {
        public UISprite ring_;
        public TexturePoint icon_;
        public UILabel level_;
        List<Transform> star_array = new List<Transform>();
        public UIGrid stars_;
        public UISprite occupation_;
        public UILabel name_;
        public GameObject obj_offline_flag;
        public UILabel combat_power_;
        public UILabel offline_invite_;
        public UILabel wait_desc_;
        public GameObject wait_desc_unlock;
        public BoxCollider invite_;
        public UISprite ready_flag_;
        public UISprite leader_flag_;
        public UISprite empty_sprite_;
        public BoxCollider head_;
        public UISprite backgroud_;
        public UISprite invite_sprite_;
        public UILabel change_label_;
        public UICommon.UserVIPLevel user_vip_level;
        public UISprite sp_element;
        bool empty_;
        bool ready_;
        bool offline_;

        void Awake()
        {
            // Handlers are added once when the object wakes, and each handler re-checks the leader
            // state when clicked.
            UIEventListener.Get(invite_.gameObject).onClick += OnClickInvite;
            UIEventListener.Get(change_label_.gameObject).onClick += OnClickChange;
            offline_invite_.text = DorneLix.Locale.Text.team_offline_invite;
        }

        public bool Empty
        {
            get { return empty_; }
            set
            {
                // Of the prompts below, an empty slot shows the invite widgets to the leader, and
                // to anyone else the password waiting text or the unlocked waiting text, depending
                // on HavePwd.
                backgroud_.spriteName = value ? "main054" : "main055";
                empty_sprite_.gameObject.SetActive(value);
                ring_.gameObject.SetActive(!value);
                icon_.gameObject.SetActive(!value);
                occupation_.gameObject.SetActive(!value);
                level_.transform.parent.gameObject.SetActive(!value);
                combat_power_.transform.parent.gameObject.SetActive(!value);
                name_.transform.parent.gameObject.SetActive(!value);
                stars_.gameObject.SetActive(!value);
                // Both flags are cleared whether the slot becomes empty or filled, so Leader and
                // Ready must be reapplied after every Empty assignment.
                ready_flag_.gameObject.SetActive(false);
                leader_flag_.gameObject.SetActive(false);
                invite_sprite_.gameObject.SetActive(value && TeamManager.Instance.isLeader());
                offline_invite_.gameObject.SetActive(value && TeamManager.Instance.isLeader());
                wait_desc_.gameObject.SetActive(value && !TeamManager.Instance.isLeader() && HavePwd());
                wait_desc_unlock.SetActive(value && !TeamManager.Instance.isLeader() && !HavePwd());
                change_label_.gameObject.SetActive(!value);
                empty_ = value;
                sp_element.gameObject.SetActive(!value);
                user_vip_level.obj_vip.SetActive(false);
            }
        }
        public int MemberPos
        {
            get;
            set;
        }
        public ulong MemberGuid
        {
            get;
            set;
        }
        public bool Leader
        {
            set
            {
                leader_flag_.gameObject.SetActive(value);
            }
        }
        public bool Ready
        {
            get { return ready_; }
            set
            {
                // The ready flag shows only for an occupied, online member; because the test reads
                // OfflineMember, set that property before Ready.
                ready_flag_.gameObject.SetActive(!Empty && !OfflineMember && value);
                ready_ = value;
            }
        }
        public bool OfflineMember
        {
            get { return offline_; }
            set
            {
                if (value)
                {
                    // Going offline hides the ready flag, but going back online does not reshow it
                    // until Ready is assigned again; the change label is the leader's control for
                    // removing an offline member.
                    ready_flag_.gameObject.SetActive(false);
                }

                change_label_.gameObject.SetActive(!Empty && value);
                offline_ = value;
            }
        }
        public table.TeamInviteType InviteType
        {
            set
            {
                // For an occupied slot both waiting texts are hidden and the invite widgets are
                // left as they were.
                if (!Empty)
                {
                    wait_desc_.gameObject.SetActive(false);
                    wait_desc_unlock.SetActive(false);
                    return;
                }

                if (TeamManager.Instance.isLeader())
                {
                    wait_desc_.gameObject.SetActive(false);
                    wait_desc_unlock.SetActive(false);

                    // TTYPE_ALL shows both invite widgets, while any unlisted value hides both.
                    switch (value)
                    {
                        case table.TeamInviteType.TTYPE_FRIEND:
                            offline_invite_.gameObject.SetActive(true);
                            invite_sprite_.gameObject.SetActive(false);
                            break;
                        case table.TeamInviteType.TTYPE_URL:
                            offline_invite_.gameObject.SetActive(false);
                            invite_sprite_.gameObject.SetActive(true);
                            break;
                        case table.TeamInviteType.TTYPE_ALL:
                            offline_invite_.gameObject.SetActive(true);
                            invite_sprite_.gameObject.SetActive(true);
                            break;
                        default:
                            offline_invite_.gameObject.SetActive(false);
                            invite_sprite_.gameObject.SetActive(false);
                            break;
                    }
                }
                else
                {
                    invite_sprite_.gameObject.SetActive(false);
                    offline_invite_.gameObject.SetActive(false);

                    if (HavePwd())
                    {
                        wait_desc_.gameObject.SetActive(true);
                        wait_desc_unlock.gameObject.SetActive(false);
                    }
                    else
                    {
                        wait_desc_.gameObject.SetActive(false);
                        wait_desc_unlock.gameObject.SetActive(true);
                    }
                }
            }
        }

        void OnClickInvite(GameObject go)
        {
            // Only the leader clicking an empty slot publishes the invite text through the
            // hyperlink system.
            if (TeamManager.Instance.isLeader() && Empty)
                HyperlinkSystem.Instance.Publish(DorneLix.Locale.Text.team_realtime_invite_url);
        }
        void OnClickChange(GameObject go)
        {
            // Kicks the member at MemberPos only when the local player leads, the slot is filled
            // and its member is offline.
            if (TeamManager.Instance.isLeader())
                if (!Empty)
                    if (OfflineMember)
                        TeamManager.Instance.Send_MSG_CS_TeamKickMember(MemberPos);
        }



        public void Init(proto.LineUpPosInfo info)
        {

            // The slot is tied to the local player's guid, and the name comes from the local
            // player's dynamic info; has_link false makes inner_init colour the name from the hero
            // record and talent level instead of using a link.
            MemberGuid = NetworkManager.Instance.Guid;

            // If this lookup yields null, inner_init marks the slot empty.
            UserHero h = HeroManager.Instance.GetUserHero((uint)info.hero_index);
            inner_init(h, UserManager.Instance.DynamicInfo.name, UserManager.Instance.DynamicInfo.vip_level, null, false);
            obj_offline_flag.SetActive(false);
        }

        public bool HavePwd()
        {
            // True only for a non-null, non-empty team password; Empty and InviteType use it to
            // pick which waiting text a non-leader sees.
            return TeamManager.Instance.TeamInfo.info.password != null
                && TeamManager.Instance.TeamInfo.info.password != string.Empty;
        }

        void inner_init(UserHero hero, string user_name, int vip_level, proto.BasicUserInfo info = null, bool has_link = true)
        {
            // A missing hero, or a hero id with no table record, falls back to an empty slot and
            // skips the rest of the drawing.
            if (hero == null)
            {
                Empty = true;
                return;
            }
            var rec = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
            if (rec == null)
            {
                Empty = true;
                return;
            }
            Empty = false;
            occupation_.spriteName = "s_jiangshi";

            // An element type outside the range 0 to the length of element_icons falls back to
            // entry 0 of elemet_type_icon.
            if (rec.element_type >= 0 && rec.element_type < Atlas.Sprite.element_icons.Length)
                sp_element.spriteName = Atlas.Sprite.elemet_type_icon[rec.element_type];
            else sp_element.spriteName = Atlas.Sprite.elemet_type_icon[0];

            name_.text = user_name;
            if (!has_link)
                UICommon.SetHeroNameAddColor(name_, rec, hero.RawInfo.talent_level);
            user_vip_level.ShowVipLevel(vip_level, false);
            combat_power_.text = hero.GetLineUpCombatPower(0).ToString();
            level_.text = string.Format(DorneLix.Locale.Text.level_string, hero.RawInfo.level);
            ring_.spriteName = hero.IconRing;
            icon_.SetIcon(rec.icon, true, true);
            stars_.gameObject.SetActive(true);
            // The grid's children are cached on first use. A star is shown while its index is
            // below rec.star_max and drawn filled while its index is below hero.Star; for example,
            // star_max 5 and Star 3 give three filled stars, two background stars, and any further
            // children hidden.
            if (star_array.Count == 0) star_array = stars_.GetChildList();
            for (int i = 0; i < star_array.Count; ++i)
            {
                star_array[i].gameObject.SetActive(i < rec.star_max);
                UISprite a = star_array[i].GetComponent<UISprite>();
                if (i < hero.Star)
                {
                    a.spriteName = "star04";
                    a.MakePixelPerfect();
                }
                else
                {
                    a.spriteName = "star04_bg";
                    a.MakePixelPerfect();
                }
            }
        }

        public void Init(proto.BasicUserLineUpHeroInfo info, proto.BasicUserInfo bu_info, bool offline)
        {
            // With no user info nothing is redrawn, so the slot keeps whatever it showed before
            // and only the offline marker is updated.
            if (bu_info != null)
            {
                MemberGuid = bu_info.guid;
                UserHero h = new UserHero(info, bu_info.name);
                // The displayed name wraps the member's guid in a user hyperlink alongside the
                // name; has_link keeps its default of true, so no rank colouring is applied.
                inner_init(h, string.Format(DorneLix.Locale.Text.team_four_user_link, HyperLink.FormatUserInfo_Other(bu_info.guid, 1), bu_info.name), bu_info.vip_level, bu_info);
            }
            obj_offline_flag.SetActive(offline);

        }
    }
}
