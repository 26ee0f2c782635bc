/*
 * Generates random fake players for exercising the interact scene's player display. It keeps a
 * list of count players with the local player first, periodically mixes in new random players,
 * re-randomises every hero and weapon, and pushes the list to PlayerManager. StartRegularUpdate
 * and StopRegularUpdate control a coroutine that does this on the inspector-set intervals.
 */
using DorneLix.Network;
using proto;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Interact
{
    public class TestSuite : MonoBehaviour
    {
        // to show in inspector
        public int count = 30;
        public int newPlayerCount = 5;
        public float updateInterval = 5f;
        public float refreshInterval = 10f;

        /// <summary>
        /// Serial source for generated guids when no guid is given.
        /// </summary>
        private ulong guidSn = 0;
        public List<InteractPlayer> players = new List<InteractPlayer>();
        public Coroutine regularUpdateRoutine = null;

        private ulong myGuid
        {
            get
            {
                if (null != NetworkManager.Instance)
                    return NetworkManager.Instance.Guid;
                else
                    return 0;
            }
        }

        private InteractPlayer NewPlayer(ulong guid = 0)
        {
            var player = new InteractPlayer();

            // A zero guid means none was given, so the next serial is taken.
            player.guid = (guid != 0) ? guid : guidSn++;
            player.name = RandomName();

            return player;
        }

        private InteractPlayer RandomPlayer(InteractPlayer player)
        {
            player.hero = RandomHero();
            player.weapon = RandomWeapon(player.hero);

            return player;
        }

        private string RandomName()
        {
            StringBuilder sb = new StringBuilder();

            // Random.Range with integer bounds excludes the maximum, so '[' and '{' limit the
            // picks to A–Z and a–z; the name is one capital followed by four lower-case letters.
            sb.Append((char)UnityEngine.Random.Range('A', '[')); // [A, )
            for (int i = 1; i < 5; ++i)
                sb.Append((char)UnityEngine.Random.Range('a', '{')); // [a, )

            return sb.ToString();
        }

        private int RandomHero()
        {
            // [0, 100)
            return UnityEngine.Random.Range(0, 100);
        }

        /// <summary>
        /// Collects equip records of type 0 whose occupation matches the hero's and picks one at
        /// random; returns -1 when none match.
        /// </summary>
        private int RandomWeapon(int hero)
        {
            var heroRecord = TableManager.Instance.hero_.GetRecord(hero);
            int heroOccupation = heroRecord.occupation;

            List<int> weaponList = new List<int>();

            var equipItemRecordList = TableManager.Instance.equip_item_.RecordList;
            for (int i = 0; i < equipItemRecordList.Count; ++i)
            {
                if (equipItemRecordList[i].type == 0
                    && equipItemRecordList[i].occupation == heroOccupation)
                {
                    weaponList.Add(equipItemRecordList[i].id);
                }
            }

            if (weaponList.Count > 0)
                return weaponList[UnityEngine.Random.Range(0, weaponList.Count)];

            return -1;
        }

        /// <summary>
        /// Pulls the local player out of the list, or creates one. It then inserts newPlayerCount
        /// fresh players at the front, trims from the end or pads to count - 1, puts the local
        /// player first and re-randomises everyone. For example, count 30 and newPlayerCount 5 with
        /// 30 players: 29 remain, inserting gives 34, the last five are dropped, and the local
        /// player brings the total back to 30.
        /// </summary>
        public void RandomPlayers()
        {
            ulong myGuid = this.myGuid;
            InteractPlayer me = null;

            int index = players.FindIndex(v => v.guid == myGuid);
            if (index != -1)
            {
                me = players[index];
                players.RemoveAt(index);
            }
            else
            {
                me = NewPlayer(myGuid);
            }

            // new players
            for (int i = 0; i < newPlayerCount; ++i)
            {
                players.Insert(0, NewPlayer());
            }

            int count = this.count - 1;

            if (players.Count > count)
            {
                players.RemoveRange(count, players.Count - count);
            }
            else
            {
                for (int i = players.Count; i < count; ++i)
                {
                    players.Add(NewPlayer());
                }
            }

            players.Insert(0, me);

            for (int i = 0; i < players.Count; ++i)
            {
                RandomPlayer(players[i]);
            }
        }

        public void UpdatePlayers(bool refresh = false)
        {
            PlayerManager.Instance.UpdatePlayers(players, refresh);
        }

        /// <summary>
        /// The null check keeps repeated calls from starting a second routine.
        /// </summary>
        public void StartRegularUpdate()
        {
            if (null == regularUpdateRoutine)
            {
                regularUpdateRoutine = StartCoroutine(RegularUpdateRoutine());
            }
        }

        /// <summary>
        /// A refresh implies an update. When refreshTimer reaches refreshInterval, players are
        /// updated with refresh true and both timers reset; otherwise only updateTimer resets. With
        /// intervals 5 and 10, updates happen about every 5 seconds and every second one is a
        /// refresh.
        /// </summary>
        private IEnumerator RegularUpdateRoutine()
        {
            float updateTimer = 0f;
            float refreshTimer = 0f;

            while (true)
            {
                updateTimer += Time.deltaTime;
                refreshTimer += Time.deltaTime;

                bool refresh = refreshTimer >= refreshInterval;

                if (refresh || updateTimer >= updateInterval)
                {
                    RandomPlayers();
                    UpdatePlayers(refresh);
                    updateTimer = 0f;
                    if (refresh)
                        refreshTimer = 0f;
                }

                yield return null;
            }
        }

        /// <summary>
        /// Clearing the handle lets StartRegularUpdate start a new routine later.
        /// </summary>
        public void StopRegularUpdate()
        {
            if (null != regularUpdateRoutine)
            {
                StopCoroutine(regularUpdateRoutine);
                regularUpdateRoutine = null;
            }
        }
    }
}
