/*
 * Displays one room in the room list. UpdateInfo shows the one-based room number, a player count
 * against the scene's capacity and a fullness sprite, and a click moves the local player into that
 * room. Init must run first, since it installs the click handler and loads the table of minimum
 * displayed counts that UpdateInfo reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DorneLix.Table;
using DorneLix.Interact;
using table;

using proto;

namespace DorneLix.UI.Interact
{
    public class InteractRoomItem : MonoBehaviour
    {
        public UILabel lbRoomid;

        public UILabel lbRoomCount;

        public UISprite spState;

        int mCurrentID;

        List<GlobalStruct.Rst_int> mDataList;

        /// <summary>
        /// Capacity used when the scene config has no record for the current scene.
        /// </summary>
        int mPlayerNum = 30;

        public void Init()
        {
            UIEventListener.Get(gameObject).onClick = (GameObject go) =>
            {
                Switch();
            };

            GlobalRecord record = TableManager.Instance.global_.GetRecord("G_INTERACT_OFFLINE_PLAYER_NUM");
            if (null == record)
            {
                return;
            }

            // Each entry's value list holds a percent of rooms at [0] and a player count at [1].
            mDataList = record.rst_int;
        }

        public void UpdateInfo(int roomIndex, MSG_SC_GetRoomList msg)
        {
            mCurrentID = roomIndex;
            lbRoomid.text = (roomIndex + 1).ToString();

            int sceneID = InterActSceneManager.Instance.SceneId;
            SceneConfigRecord sceneRecord = TableManager.Instance.interact_scene_config.GetRecord(sceneID);
            if (null != sceneRecord)
            {
                mPlayerNum = sceneRecord.max_player_count;
            }

            int onlinePlayerCount = msg.info[mCurrentID].players.Count;
            int fakePlayerCount = 0;
            // The first entry whose percent covers this room sets the minimum shown count. For
            // example, with 40 rooms and an entry [25, 12], rooms 1 to 10 match because 10 <= 25 *
            // 0.01 * 40, so they show at least 12 players.
            for (int i = 0; i < mDataList.Count; i++)
            {
                List<int> recordItem = mDataList[i].value;
                if (roomIndex + 1 <= recordItem[0] * 0.01 * msg.room_count)
                {
                    fakePlayerCount = recordItem[1];
                    break;
                }
            }

            int offlinePlayerCount = 0;
            int onlinePlayerCount2 = 0;
            List<proto.InteractPlayer> playerList = msg.info[mCurrentID].players;
            if (playerList.Count > 0)
            {
                for (int i = 0; i < msg.info[mCurrentID].players.Count; i++)
                {
                    proto.InteractPlayer player = msg.info[mCurrentID].players[i];
                    if (player.is_robot)
                    {
                        offlinePlayerCount++;
                    }
                    else
                    {
                        onlinePlayerCount2++;
                    }
                }

                // Robots and real players together are compared against the table minimum, and a
                // shortfall is only logged.
                if (offlinePlayerCount + onlinePlayerCount2 < fakePlayerCount)
                {
                    UnityEngine.Debug.LogError(string.Format("Missing player(room id : {0}) , Robot count:{1} , player count:{2}", mCurrentID + 1, offlinePlayerCount, onlinePlayerCount2));
                }
            }

            // The shown count is raised to the table minimum, while the red colouring below and
            // the sprite index still use the real player count.
            if (onlinePlayerCount < fakePlayerCount)
            {
                onlinePlayerCount = fakePlayerCount;
            }
            // The NGUI colour tag turns the text red only when the real count equals capacity
            // exactly.
            lbRoomCount.text = msg.info[mCurrentID].players.Count == mPlayerNum ? string.Format("[e84a50]({0}/{1})[-]", onlinePlayerCount, mPlayerNum) : string.Format("({0}/{1})", onlinePlayerCount, mPlayerNum);

            int index = StateIndex(msg.info[mCurrentID].players.Count, mPlayerNum);
            spState.spriteName = Atlas.Sprite.interact_room_state[index];

            gameObject.SetActive(mCurrentID < msg.info.Count);
        }

        private void Switch()
        {
            // Clicking the current room, or clicking during a switch, does nothing.
            if (mCurrentID == InterActSceneManager.Instance.roomId)
            {
                return;
            }

            if (InterActSceneManager.Instance.playSwitchType != PlaySwitchType.None)
            {
                return;
            }

            int curIdx = InterActSceneManager.Instance.CurrentSelectIndex;
            List<LineUpPos> heros = InterActSceneManager.Instance.lineUpProxy.ListUpHeroList();

            int heroId = -1;
            int equipId = -1;

            // The hero and weapon ids stay -1 when the selected index is outside the line-up or no
            // valid weapon is equipped; the -1 values are passed on as they are.
            if (curIdx >= 0 && curIdx < heros.Count)
            {
                var pos = heros[curIdx];
                heroId = pos.Hero.heroRecord.id;
                var weapon = pos.GetEquip(EquipItemType.ET_WEAPON);
                if (weapon != null && weapon.Valid)
                {
                    equipId = weapon.Record.id;
                }
            }

            InterActSceneManager.Instance.InSceneChange(mCurrentID, heroId, equipId);

            InteractRoomListPanel panel = UIManager.Instance.GetPanel<InteractRoomListPanel>(null);
            // The room list closes right after the change is requested, without waiting for the
            // result.
            panel.Close();
        }

        /// <summary>
        /// Returns 2 within five of capacity, 1 from half capacity up, and 0 otherwise; with max
        /// 30, counts of 25 and up give 2, 15 to 24 give 1, and 0 to 14 give 0.
        /// </summary>
        private int StateIndex(int count, int max)
        {
            int index = 0;
            if (count >= max - 5)
            {
                index = 2;
            }
            else if (count >= max / 2 && count < max - 5)
            {
                index = 1;
            }
            return index;
        }
    }
}
