/*
 * Builds a plain-text debug report of the battlefield and sends it over the Spy connection when
 * asked. Reading info clears one shared StringBuilder and refills it. For PVE battles it writes a
 * network lag section, then one block per battle player with an indented line per hero. Whenever a
 * scene widget root exists, it adds one block per MonsterSpawnpoint with an indented line per
 * monster. While enabled, the component registers two Spy commands: status starts or stops a
 * coroutine that resends the report at a chosen interval, and epf sets how many network packages
 * NetworkManager executes per frame.
 */
namespace DorneLix.Adam
{
    using System.Collections;
    using System.Text;
    using DorneLix.Adam.SceneWidgets;
    using DorneLix.Network;
    using proto;
    using UnityEngine;

    public class BattlefieldStatus : MonoBehaviour 
    {
        /// <summary>
        /// Handle of the periodic report coroutine. Null means no report loop is tracked, which is
        /// what lets status start a new loop.
        /// </summary>
        Coroutine updateRoutine;
        /// <summary>
        /// Reused by every read of info and by each helper appender, which write into it in call
        /// order.
        /// </summary>
        StringBuilder mInfo = new StringBuilder();
        public string info
        {
            get
            {
                // Truncates instead of reallocating. Without this, each read would append to the
                // previous report.
                mInfo.Length = 0;
                BattlefieldManager battlefield = BattlefieldManager.Instance;
                // Player and network sections appear only in PVE, but the spawnpoint sections
                // below are added whatever the battle type.
                if (null != battlefield && battlefield.battleType == BattleType.PVE)
                {
                    NetworkStatus();
                    var players = battlefield.player.battlePlayers;
                    for (int i = 0; i < players.Count; ++i)
                        PlayerStatus(players[i]);
                }
                SceneWidgetManager sceneWidgets = SceneWidgetManager.Instance;
                if (null != sceneWidgets && null != sceneWidgets.root)
                    sceneWidgets.root.ForEach<MonsterSpawnpoint>(MonsterStatus);
                return mInfo.ToString();
            }
        }

        void OnEnable()
        {
            // Reset on enable so that a status command after re-enabling can start a loop.
            updateRoutine = null;
            Spy.Instance.theSpy.dispatcher.Subscribe("status", SpyQueryStatus);
            Spy.Instance.theSpy.dispatcher.Subscribe("epf", SetExecutePerFrame);       // exec_per_frame
        }

        void OnDisable()
        {
            Spy.Instance.theSpy.dispatcher.Unsubscribe("status");
            Spy.Instance.theSpy.dispatcher.Unsubscribe("epf");
            Spy.Instance.theSpy.dispatcher.Unsubscribe("reset_netstat");
        }

        private IEnumerator UpdateInfo(float interval)
        {
            // The loop ends once Spy reports no connection at the top of an iteration. The first
            // report goes out immediately, before any wait.
            while (Spy.Instance.connected)
            {
                Spy.Instance.UpdateInfo(info);
                yield return new WaitForSeconds(interval);
            }
        }

        /// <summary>
        /// args[0] is the command word itself; args[1] is either a number of seconds or off.
        /// </summary>
        [IFSpy.Dispatcher.CmdDesc("status [update_interval|off]")]
        private string SpyQueryStatus(string[] args)
        {
            // Any second argument other than exactly "off" is treated as an interval, while no
            // argument or "off" stops the loop. Example: "status 0.5" sends a report every half
            // second, and "status" alone stops it.
            if (args.Length > 1 && string.Compare(args[1], "off") != 0)
            {
                // A running loop is left as it is, so a new interval has no effect until the loop
                // is stopped.
                if (updateRoutine == null)
                {
                    try
                    {
                        // Non-numeric text throws here and the exception is swallowed, so no loop
                        // starts and updateRoutine stays null.
                        float interval = System.Convert.ToSingle(args[1]);
                        updateRoutine = StartCoroutine(UpdateInfo(interval));
                    }
                    catch (System.Exception)
                    {
                        
                    }
                }
            }
            else if (updateRoutine != null)
            {
                StopCoroutine(updateRoutine);
                updateRoutine = null;
            }
            // No reply text is returned to the dispatcher.
            return null;
        }

        [IFSpy.Dispatcher.CmdDesc("epf [num_pkgs_execute_per_frame]")]
        private string SetExecutePerFrame(string[] args)
        {
            int execPerFrame;
            if (args.Length > 1 && int.TryParse(args[1], out execPerFrame))
            {
                // Zero or a negative count stores int.MaxValue, so "epf 0" means unlimited and
                // "epf 3" means three. Unparsable input leaves the setting as it was.
                NetworkManager.Instance.execute_per_frame = execPerFrame > 0 ? execPerFrame : int.MaxValue;
            }
            return null;
        }

        private void NetworkStatus()
        {
            BattlefieldManager battlefield = BattlefieldManager.Instance;
            // Without a connectivity object the section is skipped. Otherwise it writes a svr_lag
            // line and a hst_lag line.
            if (null != battlefield.connectivity)
                mInfo.AppendFormat(@"svr_lag:{0}" + "\n", battlefield.connectivity.svrLag).AppendFormat(@"hst_lag:{0}", battlefield.connectivity.hostLag).AppendFormat("\n");
        }

        /// <summary>
        /// Appends one line fragment with no newline. It shows + for alive or - for dead, M or S
        /// from isMasterObject, sent and received sync counts each divided by activeTimer, and
        /// maxLinger. It ends with the status name, or the GameObject name when the status name is
        /// empty.
        /// </summary>
        private void CharacterStatus(Character character)
        {
            SyncObject so = character.syncObject;
            mInfo.AppendFormat(@"{0}[{1}][s:{2}({3:f1}/s),r:{4}({5:f1}/s),l:{6}]{7}",
                character.status.alive ? '+' : '-',
                so.isMasterObject ? 'M' : 'S',
                so.syncSent, so.syncSent / so.activeTimer,
                so.syncRecv, so.syncRecv / so.activeTimer,
                so.maxLinger,
                character.status.characterName.Length > 0 ? character.status.characterName : character.name
                );
        }

        private void PlayerStatus(BattlePlayer player)
        {
            // Header line: * marks the local player and a space marks any other, followed by name,
            // guid and the connection state in brackets.
            mInfo.AppendFormat(@"{0}{1}:{2}[{3}]" + "\n", player.localPlayer ? '*' : ' ', player.playerName, player.guid, player.connectivity.connectionState);
            for (int i = 0; i < player.heros.Count; ++i)
            {
                Character hero = player.heros[i];
                // Four spaces indent each hero under its player header.
                mInfo.Append(' ', 4);
                CharacterStatus(hero);
                mInfo.Append('\n');
            }
        }

        private void MonsterStatus(MonsterSpawnpoint sp)
        {
            // Header shows killed count and total count (int.MaxValue prints as endless). It also
            // shows the spawn index, then triggerSeq and syncTriggerSeq separated by a slash.
            mInfo.AppendFormat(@"{0}[k:{1},c:{2}][si:{3}][{4}/{5}]"+"\n", sp.name, sp.killedCount, sp.monsterCount == int.MaxValue ? "endless" : sp.monsterCount.ToString(), sp.spawnIndex, sp.triggerSeq, sp.syncTriggerSeq);
            for (int i = 0; i < sp.monsters.Count; ++i)
            {
                mInfo.Append(' ', 4);
                CharacterStatus(sp.monsters[i]);
                mInfo.Append('\n');
            }
        }
    }
}
