/*
 * Drives the end-of-stage statistics screen: Setup totals damage and heal across all players,
 * finds the top-damage, top-heal and MVP indices, creates one frame per player, and queues
 * count-up animations as IncTarget entries. Show hides the victory panel's main object and starts
 * Playing, which moves every queued entry from zero to its final value over incNumberTime, then
 * highlights the leaders and reveals the MVP effect. Playing indexes mPlayers with the indices
 * that Setup stores, so Setup has to run first. Handlers wired in Awake toggle the add-friend
 * switch on every frame, or hand control back to the victory panel once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using table;
using proto;
using DorneLix.Network;

namespace DorneLix.UI
{
    public class StagePlayerStatistics : MonoBehaviour
    {
        /// <summary>
        /// Pairs an optional slider and label with one target value, so a single normalized time
        /// drives both together.
        /// </summary>
        class IncTarget
        {
            public UISlider slider;
            public UILabel label;
            public float number;
            public float total;

            public IncTarget(UISlider slider, UILabel label, float number, float total = -1f)
            {
                this.slider = slider;
                this.label = label;
                this.number = number;
                // total is raised to at least number, so the slider never passes 1; the default of
                // -1 makes the slider reach full exactly at t = 1.
                this.total = total < number ? number : total;
            }

            public void Update(float t)
            {
                // For example, number 500 at t 0.5 shows 250, and with total 2000 the slider reads
                // 0.125.
                float cur = number * t;
                if (null != slider)
                    slider.value = total != 0f ? cur / total : 0f;
                if (null != label)
                    label.text = FormatNumber(cur);
            }

            string FormatNumber(float current)
            {
                // Values below 100000 print as they are, while 123456 becomes "123.5K" (N1 format
                // in the current culture).
                if (current < 100000f) return current.ToString();
                else return string.Format("{0:N1}K", current / 1000f);
            }
        }

        public StageVictoryPanel victoryPanel;
        public GameObject continueBtn;
        public UILabel totalDamage;
        public UILabel totalHeal;
        public float incNumberTime;
        [Header("玩家个人统计")]
        public GameObject playerFrame;
        public UIGrid grid;
        public float mvpAnimDuration;
        public GameObject addFriendOnBtn;
        public GameObject addFriendOffBtn;

        /// <summary>
        /// Set on the first continue click so that later clicks do nothing.
        /// </summary>
        bool mContinue;
        List<IncTarget> mIncTargets = new List<IncTarget>();
        List<StagePlayerFrame> mPlayers = new List<StagePlayerFrame>();
        /// <summary>
        /// Indices into playerStatistics, which match mPlayers because frames are added in the same
        /// order.
        /// </summary>
        int highestDamagePlayer, highestHealPlayer, mvp;
        int highestDamage, highestHeal;

        public void Setup(List<PlayStatistic> playerStatistics)
        {
            if (playerStatistics == null) return;

            // Comparisons are strict, so a tie keeps the earlier player, and when every value is 0
            // all three indices stay at 0.
            highestDamagePlayer = highestHealPlayer = mvp = 0;
            highestDamage = highestHeal = 0;
            int total_damage = 0, total_heal = 0, total_contribution = 0;
            for (int i = 0; i < playerStatistics.Count; ++i)
            {
                var ps = playerStatistics[i];
                total_damage += ps.total_damage;
                if (ps.total_damage > highestDamage) {
                    highestDamage = ps.total_damage;
                    highestDamagePlayer = i;
                }
                total_heal += ps.total_heal;
                if (ps.total_heal > highestHeal) {
                    highestHeal = ps.total_heal;
                    highestHealPlayer = i;
                }
                // total_contribution holds the largest single contribution so far, not a sum; with
                // players at 300+0 and 100+250, the second wins with 350.
                int contribution = ps.total_damage + ps.total_heal;
                if (contribution > total_contribution) {
                    total_contribution = contribution;
                    mvp = i;
                }
            }
            // Entries are appended without clearing mIncTargets or mPlayers, so a second Setup
            // call adds to the existing entries.
            mIncTargets.Add(new IncTarget(null, totalDamage, total_damage));
            mIncTargets.Add(new IncTarget(null, totalHeal, total_heal));

            // Shares are counted in tenths of a percent: each player but the last subtracts a
            // truncated share from 1000 and the last takes the remainder, so three equal players
            // get 333, 333 and 334, which show as 33.3, 33.3 and 33.4.
            int damage_pct = 1000, heal_pct = 1000;
            for (int i = 0; i < playerStatistics.Count; ++i)
            {
                var ps = playerStatistics[i];
                GameObject obj = Instantiate(playerFrame) as GameObject;
                obj.SetActive(true);
                // Parented under the grid so that Reposition at the end of Setup lays out all the
                // frames.
                obj.transform.parent = grid.transform;
                obj.transform.Reset();
                var spf = obj.GetComponent<StagePlayerFrame>();
                var battle_player = BattlefieldManager.Instance.player.GetPlayer(ps.guid);
                spf.guid = ps.guid;
                spf.vip.level = battle_player.vip;
                spf.name = battle_player.playerName;
                // 1V1有六个英雄，血条不够用，所以隐藏英雄头像
                bool show_portrait = BattlefieldManager.Instance.expectedPlayerCount != BattlePlayerCntType.BattlePlayerCntTypeOne;
                spf.klass.transform.parent.gameObject.SetActive(show_portrait);
                if (show_portrait)
                {
                    spf.klass.spriteName = battle_player.heros[0].attr.classIcon;
                    spf.portrait.SetIcon(battle_player.heros[0].attr.headIcon);
                }
                else if (null != battle_player.portrait)
                {
                    // Without the hero portrait, the icon comes from the hero table record for
                    // battle_player.portrait.id; if no record is found, the icon is left unset.
                    var hr = TableManager.Instance.hero_.GetRecord(battle_player.portrait.id);
                    if (null != hr)
                        spf.portrait.SetIcon(hr.icon);
                }

                int dpct = 0;
                if (total_damage > 0)
                {
                    if (i < playerStatistics.Count - 1)
                    {
                        damage_pct -= dpct = (int)((float)ps.total_damage / total_damage * 1000);
                    }
                    else
                        dpct = damage_pct;
                }
                mIncTargets.Add(new IncTarget(null, spf.dmgPct, dpct / 10f));

                int hpct = 0;
                if (total_heal > 0)
                {
                    if (i < playerStatistics.Count - 1)
                    {
                        heal_pct -= hpct = (int)((float)ps.total_heal / total_heal * 1000);
                    }
                    else
                        hpct = heal_pct;
                }
                mIncTargets.Add(new IncTarget(null, spf.healPct, hpct / 10f));

                // Bars are scaled to the team totals, so a player's damage bar shows their share
                // of all damage dealt.
                mIncTargets.Add(new IncTarget(spf.dmg, spf.dmgNum, ps.total_damage, total_damage));
                mIncTargets.Add(new IncTarget(spf.heal, spf.healNum, ps.total_heal, total_heal));

                mPlayers.Add(spf);
            }
            grid.Reposition();
        }

        public void Show()
        {
            // The victory panel's main object stays hidden until ContinueClicked starts
            // victoryPanel.ShowMain.
            victoryPanel.mainObject.SetActive(false);
            gameObject.SetActive(true);
            StartCoroutine(Playing());
        }

        void Awake()
        {
            UIEventListener.Get(continueBtn).onClick = ContinueClicked;
            UIEventListener.Get(addFriendOnBtn).onClick = AddFriendOn;
            UIEventListener.Get(addFriendOffBtn).onClick = AddFriendOff;
        }

        IEnumerator Playing()
        {
            float timer = 0f;
            // Each entry gets timer / incNumberTime, which stays below 1; the loop after this one
            // forces 1 so exact final values show whatever the frame timing, and an incNumberTime
            // of 0 or less skips straight to it.
            while (timer < incNumberTime)
            {
                for (int i = 0; i < mIncTargets.Count; ++i)
                    mIncTargets[i].Update(timer / incNumberTime);
                yield return null;
                timer += Time.deltaTime;
            }
            for (int i = 0; i < mIncTargets.Count; ++i)
                mIncTargets[i].Update(1f);
            // Highlights are skipped when nobody dealt damage or healed, but an MVP is always
            // marked, at index 0 if nobody contributed.
            if (highestDamage > 0)
                mPlayers[highestDamagePlayer].highlightDamage = true;
            if (highestHeal > 0)
                mPlayers[highestHealPlayer].highlightHeal = true;
            mPlayers[mvp].mvp.SetActive(true);
            // The MVP frame effect appears only after mvpAnimDuration has passed.
            yield return new WaitForSeconds(mvpAnimDuration);
            mPlayers[mvp].frameFx.SetActive(true);
        }

        void ContinueClicked(GameObject go)
        {
            if (!mContinue)
            {
                mContinue = true;
                victoryPanel.StartCoroutine(victoryPanel.ShowMain());
                AchievementManager.Instance.OpenStageAchievement();
            }
        }

        void AddFriendOn(GameObject go)
        {
            for (int i = 0; i < mPlayers.Count; ++i)
                mPlayers[i].addAsFriendSwitch = true;
            // The two buttons swap visibility, so only the button that flips the current state is
            // offered.
            addFriendOnBtn.gameObject.SetActive(false);
            addFriendOffBtn.gameObject.SetActive(true);
        }

        void AddFriendOff(GameObject go)
        {
            for (int i = 0; i < mPlayers.Count; ++i)
                mPlayers[i].addAsFriendSwitch = false;
            addFriendOnBtn.gameObject.SetActive(true);
            addFriendOffBtn.gameObject.SetActive(false);
        }

        /// <summary>
        /// Waits for the friend popup to finish before showing the victory panel's main view again.
        /// </summary>
        IEnumerator Continue()
        {
            yield return StartCoroutine(PopupdFriendsAddPanel());
            victoryPanel.StartCoroutine(victoryPanel.ShowMain());
        }

        // 出现添加好友界面
        IEnumerator PopupdFriendsAddPanel()
        {
            // Only teams with more than one cached member are checked for teammates who are not
            // yet friends.
            if (TeamManager.Instance.CacheTeamMembers.Count > 1)
            {
                List<ulong> members = new List<ulong>();
                foreach (var member_guid in TeamManager.Instance.CacheTeamMembers)
                {
                    // 跳过自己
                    if (member_guid == NetworkManager.Instance.Guid)
                        continue;

                    // 检查是否是好友
                    bool is_friend = false;
                    foreach (var info in FriendManager.Instance.Friends)
                    {
                        if (info.guid == member_guid)
                        {
                            is_friend = true;
                            break;
                        }
                    }
                    if (!is_friend)
                    {
                        members.Add(member_guid);
                    }
                }
                // The popup opens only when at least one teammate is not a friend and the friend
                // list is below friend_max_num.
                if (members.Count > 0 && FriendManager.Instance.Friends.Count < FriendManager.Instance.friend_max_num )
                {
                    yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<FriendsAddPanel>((p) =>
                        {
                            FriendsAddPanel panel = (FriendsAddPanel)p;
                            panel.Open(members);
                        }));
                    // Waits 0.3 seconds after the panel opens before opening the stage
                    // achievement.
                    yield return new WaitForSeconds(0.3f);
                    AchievementManager.Instance.OpenStageAchievement();
                }
            }
        }
    }
}
