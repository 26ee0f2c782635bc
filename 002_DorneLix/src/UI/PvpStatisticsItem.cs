/*
 * Fills one player row on the post-battle PVP statistics board. The owning root must first call
 * CloneHeroMain and, for 3v3, ClonePvpLevel, which instantiate a portrait and a level icon into
 * their holders. ShowData then sets sprites, labels and colors from a PlayStatistic and the
 * battlefield's player record. ShowData also stores the row's guid, which the add-friend button
 * and the portrait click both use afterwards.
 */
using UnityEngine;
using System;
using proto;
using ClientServerCommon;
using DorneLix.Table;
using DorneLix.Network;


namespace DorneLix.UI
{
    public class PvpStatisticsItem : MonoBehaviour
    {
        public UISprite mvp;
        public UISprite mainBg;
        public UISprite bg;
        public Transform heroHoder;
        public UILabel heroName;
        public GameObject mainLight;

        public Transform fight_level_hoder;
        public UILabel fight_level_up_tips;
        public UILabel fight_level_down_tips;
        public UILabel kill;
        public UILabel lose;
        public UILabel score;
        public UILabel fight_score;
        public GameObject add_friend;

        GridMainHeroSquare mainHero;

        PvpLevelIcon pvpLevelIcon;
        /// <summary>
        /// Set by ShowData and stays 0 until then; both click handlers send this value.
        /// </summary>
        ulong guid=0;

        void Awake()
        {
            UIEventListener.Get(add_friend).onClick += AddFriendClick;
        }

        /// <summary>
        /// Acts only for players who are not yet friends; a blacklisted player gets a notice
        /// instead of a friend request.
        /// </summary>
        private void AddFriendClick(GameObject go)
        {
            if (!FriendManager.Instance.isFriend(guid))
            {
                if (FriendManager.Instance.isInBlackList(guid))
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_FRIENDS_TIPS029"));
                    return;
                }
                FriendManager.Instance.Send_MSG_CS_FriendOper(proto.FriendOperType.FRIEND_ADD_APPLY, guid);
            }
        }

        /// <summary>
        /// Instantiates only on the first call; later calls keep the existing portrait even if a
        /// different prefab is passed.
        /// </summary>
        public void CloneHeroMain(GameObject go)
        {
            if (mainHero == null)
            {
                mainHero = UICommon.InstantiatePrefabToHolder(go, heroHoder).GetComponent<GridMainHeroSquare>();
            }
        }
        /// <summary>
        /// Created once per row; ShowData only shows or hides it when it exists.
        /// </summary>
        public void ClonePvpLevel(GameObject go)
        {
            if (pvpLevelIcon == null)
            {
                pvpLevelIcon = UICommon.InstantiatePrefabToHolder(go, fight_level_hoder).GetComponent<PvpLevelIcon>();
            }
        }

        public void ShowData(PlayStatistic playerStatistic,bool is_blue,bool is3V3)
        {
            gameObject.SetActive(true);
            guid = playerStatistic.guid;
            bool isWin = (playerStatistic.result == BattleResultType.RESULT);
            if (is3V3)
            {
                // Sprite index 0 is used for a win and 1 otherwise; visibility changes only when
                // pvp_data is present, so without it the MVP mark keeps its previous active state.
                mvp.spriteName = Atlas.Sprite.mvp_string[(isWin) ? 0 : 1];
                if (playerStatistic.pvp_data != null)
                {
                    bool isMvp = playerStatistic.pvp_data.is_mvp;
                    mvp.gameObject.SetActive(isMvp);
                }
            }
            else
            {
                mvp.gameObject.SetActive(false);
            }
            // Picks one of four colors from two facts: which side the row is on (is_blue) and
            // whether the row is the local player (guid equals NetworkManager.Instance.Guid).
            // Losing rows are drawn at 0.7 alpha.
            bg.color = is_blue ? (guid == NetworkManager.Instance.Guid ? "00c6ff".FromHex() : "6f5dfb".FromHex()) : (guid == NetworkManager.Instance.Guid ? "ff00f0".FromHex() : "f92653".FromHex());
            bg.alpha = (isWin ? 1f : 0.7f);


            // Name and portrait come from the battlefield's player record, not from the statistic.
            DorneLix.Adam.BattlePlayer playerInfo = BattlefieldManager.Instance.player.GetPlayer(guid);

            proto.BasicUserInfo info = new proto.BasicUserInfo();
            info.show_hero = playerInfo.portrait;
            info.name = playerInfo.playerName;
            // Requires CloneHeroMain to have run first, because mainHero is dereferenced here.
            mainHero.BindData(info);
            mainHero.IconClick = IconClick;

            mainBg.gameObject.SetActive(guid == NetworkManager.Instance.Guid);

            heroName.text = playerInfo.playerName;
            heroName.color = guid == NetworkManager.Instance.Guid ? "eeeb5f".FromHex() : "ffffff".FromHex();

            mainLight.gameObject.SetActive(guid == NetworkManager.Instance.Guid);
            
            if (pvpLevelIcon != null)
            {
                if (is3V3 && playerStatistic.pvp_data != null)
                {
                    pvpLevelIcon.gameObject.SetActive(true);
                    pvpLevelIcon.SetPvpLevelIcon(playerStatistic.pvp_data.new_match_point);
                }
                else
                {
                    pvpLevelIcon.gameObject.SetActive(false);
                }
            }

            // Both match points are mapped to level records. The up tip shows when the new id is
            // higher and the down tip when it is lower. Both tips are hidden when the ids are
            // equal or when either record is missing.
            table.MatchPointLevelRecord levelRecordOld = playerStatistic.pvp_data != null ? TeamManager.Instance.PvpPointRecord(playerStatistic.pvp_data.old_match_point) : null;
            table.MatchPointLevelRecord levelRecordNew = playerStatistic.pvp_data != null ? TeamManager.Instance.PvpPointRecord(playerStatistic.pvp_data.new_match_point) : null;

            if (levelRecordOld != null && levelRecordNew != null)
            {
                fight_level_up_tips.gameObject.SetActive(levelRecordOld.id < levelRecordNew.id);
                fight_level_down_tips.gameObject.SetActive(levelRecordOld.id > levelRecordNew.id);
            }
            else
            {
                fight_level_up_tips.gameObject.SetActive(false);
                fight_level_down_tips.gameObject.SetActive(false);
            }

            // Without pvp_data these labels keep whatever text they had before.
            if (playerStatistic.pvp_data != null)
            {
                kill.text = playerStatistic.pvp_data.total_kill_num.ToString();
                lose.text = playerStatistic.pvp_data.total_dead_num.ToString();
                score.text = playerStatistic.pvp_data.score.ToString();

                // Example: old 1500, new 1520 gives "1520" followed by "(+20)" in an NGUI color
                // tag. A change of -15 gives "(-15)" in the other color, and 0 gives "(0)" in that
                // color too, since only a positive change gets the "+".
                int scoreDelta = playerStatistic.pvp_data.new_match_point - playerStatistic.pvp_data.old_match_point;

                if (is3V3)
                {
                    fight_score.text = playerStatistic.pvp_data.new_match_point.ToString() + (scoreDelta > 0 ? "[00ff06](+" : "[b0b0b0](") + scoreDelta + ")[-]";
                }
                else
                {
                    fight_score.text =string.Empty;
                }
            }

            // Shown only for other players who are not already friends.
            add_friend.gameObject.SetActive(!FriendManager.Instance.isFriend(guid) && !(guid == NetworkManager.Instance.Guid));
        }

        private void IconClick(GameObject go)
        {
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(guid, true);
        }
    }

}
