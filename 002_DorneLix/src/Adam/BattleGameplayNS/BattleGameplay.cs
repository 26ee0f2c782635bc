/*
 * Holds the battle gameplay settings for the current battle, loaded from a file named in the
 * battle config, and drives their lifetime. Init starts a coroutine on the BattlefieldManager that
 * clears old settings and reads the file. It creates each setting by type name, hands it its data,
 * then runs each setting's Initialize in turn before marking itself initialized. CFixedUpdate
 * forwards to each setting's Update, Get finds one by type, and Clear destroys them all. The
 * static helpers give settings access to the battlefield, its players and coroutines.
 */
using System;
using DorneLix.Util;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using System.IO;
using System.Reflection;

namespace DorneLix.Adam.BattleGameplayNS
{
    public class BattleGameplay
    {
        /// <summary>
        /// Setting objects are created from their type names in this namespace; their data types
        /// come from "bs" in DorneLix.Data.
        /// </summary>
        public static DorneLix.Util.Activator activator = new DorneLix.Util.Activator()
        {
            ns = "DorneLix.Adam.BattleGameplayNS"
        };

        public static DorneLix.Util.Activator protoActivator = new DorneLix.Util.Activator()
        {
            ns = "bs",
            assemblyName = "DorneLix.Data"
        };

        public static DataSerializer serializer = new DataSerializer();

        public static BattleGameplay Instance = new BattleGameplay();

        public string file;
        public bool initialized = false;

        public List<IBattleGameplay> settings = new List<IBattleGameplay>();

        public BattleGameplay()
        {

        }

        public static BattlefieldManager battlefield
        {
            get
            {
                return BattlefieldManager.Instance;
            }
        }

        public static List<BattlePlayer> players
        {
            get
            {
                return battlefield.player.battlePlayers;
            }
        }

        public static BattlePlayer localPlayer
        {
            get
            {
                return battlefield.player.mine;
            }
        }

        public static Coroutine StartCoroutine(IEnumerator itor)
        {
            return battlefield.StartCoroutine(itor);
        }

        public static void StopCoroutine(Coroutine coroutine)
        {
            battlefield.StopCoroutine(coroutine);
        }

        /// <summary>
        /// Returns the coroutine so a caller can yield on it until every setting has initialized.
        /// </summary>
        public Coroutine Init()
        {
            return StartCoroutine(__Init());
        }

        IEnumerator __Init()
        {
            // A second Init after success does nothing until Clear resets initialized.
            if (!initialized)
            {
                Clear();

                string file = null;
                try
                {
                    file = BattleSceneManager.Instance.battleConfig.battleGameplay;

                    if (!string.IsNullOrEmpty(file))
                    {
                        Deserialize(file);
                    }
                }
                catch (Exception e)
                {
                    // A failed read is only logged; settings added before the exception stay in
                    // the list, are still initialized below, and initialized still becomes true.
                    UnityEngine.Debug.LogException(e);
                }

                if (!string.IsNullOrEmpty(file))
                {
                    for (int i = 0; i < settings.Count; ++i)
                    {
                        // Settings initialize one at a time in file order, each waiting for the
                        // previous one's coroutine, so a setting that waits, such as the mini map
                        // one, delays the rest.
                        yield return StartCoroutine(settings[i].Initialize());
                    }
                }

                initialized = true;
            }

            yield break;
        }

        /// <summary>
        /// initialized is reset even when a Destroy call throws; the exception is logged, and the
        /// remaining Destroy calls and the list clear are then skipped.
        /// </summary>
        public void Clear()
        {
            try
            {
                file = null;
                for (int i = 0; i < settings.Count; ++i)
                {
                    settings[i].Destroy();
                }
                settings.Clear();
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
            }

            initialized = false;
        }

        /// <summary>
        /// Returns the first setting that is a T, or default(T) (null for reference types) when
        /// none was loaded.
        /// </summary>
        public T Get<T>() where T : IBattleGameplay
        {
            for (int i = 0; i < settings.Count; ++i)
            {
                if (settings[i] is T)
                {
                    return (T)settings[i];
                }
            }

            return default(T);
        }

        /// <summary>
        /// Entries whose type name cannot be created are skipped. An entry carrying data is
        /// deserialized into the matching bs type. The result, logged if null, is passed to the
        /// setting's non-public instance method named Deserialize, found by reflection. A setting
        /// without that method keeps its field defaults.
        /// </summary>
        public void Deserialize(string file)
        {
            if (!string.IsNullOrEmpty(file))
            {
                this.file = file;

                bs.BattleGamePlay protoData = IO.bs.Read<bs.BattleGamePlay>(file);

                for (int i = 0; i < protoData.gameplays.Count; ++i)
                {
                    bs.GamePlay p = protoData.gameplays[i];

                    IBattleGameplay battleGameplay = activator.Create<IBattleGameplay>(p.type);

                    if (null == battleGameplay)
                    {
                        continue;
                    }

                    if (p.dataSpecified)
                    {
                        Type protoType = protoActivator.GetType(p.type);
                        using (MemoryStream s = new MemoryStream(p.data))
                        {
                            // The stream length is taken before reading so the error message can
                            // report the input size.
                            long length = s.Length;
                            object protoObj = serializer.Deserialize(s, null, protoType);

                            if (null == protoObj)
                            {
                                Debug.LogError(string.Format("Failed to deserialize setting data from stream, file:{0}, index:{1}, type:{2}, length:{3}", file, i, p.type, length));
                            }

                            MethodInfo mi = battleGameplay.GetType().GetMethod("Deserialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod);
                            if (null != mi)
                            {
                                mi.Invoke(battleGameplay, new object[] { protoObj });
                            }
                        }
                    }

                    settings.Add(battleGameplay);
                }
            }
        }

        /// <summary>
        /// Ticks every loaded setting in list order.
        /// </summary>
        public void CFixedUpdate()
        {
            for (int i = 0; i < settings.Count; ++i)
            {
                settings[i].Update();
            }
        }
    }
}
