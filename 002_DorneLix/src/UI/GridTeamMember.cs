/*
 * Drives one slot of a team grid, switching widgets between an empty slot that offers invites and
 * a filled slot showing a member's icon, level, combat power, VIP level and ready state.
 * Init(BasicUserInfo) fills the slot from another user's data and Init() from the local user, and
 * both first set Empty to false. The Empty, OfflineMember, Ready and InviteType setters read each
 * other's state and the leader check, so Empty must be set before the others, and InviteType only
 * acts on empty slots. Clicks on the invite collider and the change label pass through the same
 * leader check before acting.
 */
using UnityEngine;
using table;
using proto;
using DorneLix.Util;
using DorneLix.Tables;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.UI;
using System;

namespace DorneLix.UI
{
	/// <summary>
	/// 队伍表格成员
	/// </summary>
	public class GridTeamMember : MonoBehaviour
	{
	    public UISprite 	leader_flag_;			//队长标志
	    public UISprite 	ring_;					//头像
	    public TexturePoint icon_;					//英雄图标
	    public UILabel 	    level_;					//等级
		public UILabel		combat_power_;			//战力
	    public UISprite 	ready_flag_;			//战斗标志
	    public UILabel 	    name_;					//名称
	    public UILabel 	    offline_invite_;
		public UILabel		combat_power_desc_;				//战力描述
		public UILabel		level_desc_;				//等级描述
	    public BoxCollider  invite_;
	    public UISprite     invite_sprite_;
	    public UISprite     background_sprite_;         //背景
	    public UILabel      change_label_;              //更换

	    /// <summary>
	    /// 成员头像点击回调
	    /// </summary>
	    public UIEventListener.VoidDelegate MemberHeadClick
	    {
	        // Assignment replaces any earlier onClick handler on the head ring instead of adding
	        // to it.
	        set{ UIEventListener.Get(ring_.gameObject).onClick = value; }
	    }

		/// <summary>
		/// VIP等级
		/// </summary>
		public UICommon.UserVIPLevel user_vip_level;
	    
	    void Awake()
	    {
	        // Handlers are added once on wake, and each one re-checks leader status and slot state
	        // before acting.
	        UIEventListener.Get(invite_.gameObject).onClick += OnClickInvite;
	        UIEventListener.Get(change_label_.gameObject).onClick += OnClickChange;

	        offline_invite_.text = Text.team_offline_invite;
	    }

	    private void OnClickInvite(GameObject go)
	    {
	        // Only the team leader clicking an empty slot publishes the invite hyperlink.
	        if (TeamManager.Instance.isLeader() && Empty)
	        {
				HyperlinkSystem.Instance.Publish(Text.team_realtime_invite_url);
	        }
	    }

	    private void OnClickChange(GameObject go)
	    {
	        // Only the leader can remove an occupied slot whose member is offline, and the kick
	        // message is keyed by this slot's MemberPos.
	        if (TeamManager.Instance.isLeader() && !Empty && OfflineMember)
	            TeamManager.Instance.Send_MSG_CS_TeamKickMember(MemberPos);
	    }

	    private bool empty_ = false;

	    /// <summary>
	    /// 是否为空成员
	    /// </summary>
	    public bool Empty
	    {
	        set
	        {
	            // Both flags are cleared and the ring is reset on every call, so Leader and Ready
	            // have to be reapplied after Empty, and Init overwrites the ring for filled slots.
	            leader_flag_.gameObject.SetActive(false);
	            ready_flag_.gameObject.SetActive(false);
	            ring_.spriteName = Atlas.Sprite.icon_bg_no;
	            
	            icon_.gameObject.SetActive(!value);
	            level_.gameObject.SetActive(!value);
				level_desc_.gameObject.SetActive(!value);
	            combat_power_.gameObject.SetActive(!value);
				combat_power_desc_.gameObject.SetActive(!value);
	            name_.gameObject.SetActive(!value);

	            // Invite widgets appear only on empty slots seen by the team leader, and
	            // InviteType can later narrow which of the two shows.
	            offline_invite_.gameObject.SetActive(value && TeamManager.Instance.isLeader());
	            invite_sprite_.gameObject.SetActive(value && TeamManager.Instance.isLeader());
	            
	            background_sprite_.gameObject.SetActive(value);
	            change_label_.gameObject.SetActive(!value);
	            
	            empty_ = value;

				// The VIP badge is hidden either way, and Init shows it again through
				// ShowVipLevel.
				user_vip_level.obj_vip.SetActive(false);
	        }
	        get{ return empty_; }
	    }

	    public int MemberPos { get; set; }

	    /// <summary>
	    /// 成员是否是队长
	    /// </summary>
	    public bool Leader
	    {
	        set{ leader_flag_.gameObject.SetActive(value); }
	    }

	    private bool ready_ = false;
	    
	    /// <summary>
	    /// 成员是否准备战斗
	    /// </summary>
	    public bool Ready
	    {
	        set
	        {
	            // The ready flag appears only for an occupied, online member, so Empty and
	            // OfflineMember should be set first; ready_ is stored even when the flag stays
	            // hidden.
	            ready_flag_.gameObject.SetActive(!Empty && !OfflineMember && value);
	            ready_ = value;
	        }
	        get{ return ready_; }
	    }

	    public ulong MemberGuid { get; set; }

	    private bool offline_ = false;

	    /// <summary>
	    /// 成员是否处于离线状态
	    /// </summary>
	    public bool OfflineMember
	    {
	        set
	        {
	            // Going offline hides the ready flag, but coming back online does not restore it,
	            // so Ready must be set again.
	            if(value)   ready_flag_.gameObject.SetActive(false);
	            // The change label appears only for an occupied slot with an offline member, which
	            // matches the condition in OnClickChange.
	            change_label_.gameObject.SetActive(!Empty && value);
	            offline_ = value;
	        }
	        get{ return offline_; }
	    }

	    public TeamInviteType InviteType
	    {
	        set
	        {
	            // Nothing happens on occupied slots, so this must be set after Empty is true; for
	            // non-leaders both invite widgets are hidden whatever the value.
	            if (Empty)
	            {
	                if (TeamManager.Instance.isLeader())
	                {
	                    switch (value)
	                    {
	                        case TeamInviteType.TIT_OFFLINE_ONLY:
	                            offline_invite_.gameObject.SetActive(true);
	                            invite_sprite_.gameObject.SetActive(false);
	                            break;

	                        case TeamInviteType.TIT_INVITE_ONLY:
	                            offline_invite_.gameObject.SetActive(false);
	                            invite_sprite_.gameObject.SetActive(true);
	                            break;

	                        case TeamInviteType.TIT_BOTH:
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
	                }
	            }
	        }
	    }

	    public void Init(BasicUserInfo info)
	    {
	        Empty = false;

	        // A null info still marks the slot as filled, but it records the invalid guid and
	        // leaves the labels and icons as they were.
	        MemberGuid = info != null ? info.guid : DorneLix.Util.Guid.InvalidGuid;
	        if (info == null)
	            return;

			user_vip_level.ShowVipLevel(info.vip_level, false);

	        name_.text = info.name;
	        int power_count = 0;
	        // Combat power is the sum over the lineup heroes; for example, heroes with 1200 and
	        // 800 give 2000.
	        foreach (BasicUserLineUpHeroInfo hero in info.heros)
	        {
	            power_count += hero.combat_power;
	        }
	        combat_power_.text = power_count.ToString();
	        level_.text = string.Format(Text.level_string, info.level);

	        // The ring comes from the shown hero's id and star, while the icon and name colour are
	        // updated only when the hero table has a record for that id.
	        ring_.spriteName = UICommon.GetAwardRing(6, info.show_hero.id, info.show_hero.star);

	        HeroRecord record = TableManager.Instance.hero_.GetRecord(info.show_hero.id);
	        if (record != null)
	        {
	            icon_.SetIcon(record.icon, true, true);
	            UICommon.SetHeroNameAddColor(name_, record, info.show_hero.talent_level);
	        }
	    }

	    /// <summary>
	    /// Fills the slot from the local user's data; the guid comes from the network manager, and
	    /// combat power comes from the lineup manager rather than from summing heroes.
	    /// </summary>
	    public void Init()
	    {
	        Empty = false;

	        MSG_SC_UserInfo info = UserManager.Instance.DynamicInfo;

	        MemberGuid = NetworkManager.Instance.Guid;

	        UserHero hero = UserManager.Instance.GetMainShowHero();

	        user_vip_level.ShowVipLevel(UserManager.Instance.DynamicInfo.vip_level, false);

			name_.text = info.name;
			combat_power_.text  = LineUpManager.Instance.GetCombatPower().ToString();
	        level_.text = string.Format(Text.level_string, info.level);

	        // Without a main show hero, the ring falls back to the empty-slot sprite and the icon
	        // is left unchanged.
	        if (null != hero)
			{
				ring_.spriteName = hero.IconRing;
				HeroRecord record = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
				if (null != record)
	            {
	                icon_.SetIcon(record.icon, true, true);
	                UICommon.SetHeroNameAddColor(name_, record, hero.RawInfo.talent_level);
	            }
			}
	        else
	        {
	            ring_.spriteName = Atlas.Sprite.icon_bg_no;
	        }
	    }
	}
}
