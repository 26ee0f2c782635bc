/*
 * Sound hub: Init instantiates the manager prefab, keeps it across scene loads and publishes it as
 * Instance. The UISound, BGM and CVSound entry points read the ui, bgm and cv fields of that
 * instance on every call. Short effects come from a spawn pool: Add spawns a sound_res prefab and
 * tracks it under an increasing handle. Update returns the effect to the pool once it stops or is
 * deactivated, and Remove, IsPlaying and Clear work by handle. UISound keeps one instantiated
 * AudioSource per prefab, loaded on its first Play and reused afterward.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using PathologicalGames;

namespace DorneLix
{
	public class SfxManager : MonoBehaviour
	{
        struct Clip
        {
            public int index;
            public bool ignoreTimescale;
            public AudioSource source;
        }

		/// <summary>
		/// Null until Init has run.
		/// </summary>
		public static SfxManager Instance { get; private set; }
        public UISound ui;
        public BGM bgm;
        public CVSound cv;

		/// <summary>
		/// Must run before any sound call, since every entry point returns early while Instance is
		/// null. Instance is the SfxManager component on the instantiated prefab.
		/// </summary>
		static public void Init(GameObject parent)
		{
            GameObject go = (GameObject)ResourceManager.InstantiateResource("Prefabs_System/Managers/sfx_manager");
			DontDestroyOnLoad(go);
			go.transform.parent = parent.transform;
			Instance = go.GetComponent<SfxManager>();
		}

        /// <summary>
        /// Handles count up from 0 and are never reused, so -1 can mark failure.
        /// </summary>
        private int mSpawnIndex = 0;
        private List<Clip> mClips = new List<Clip>(20);

        private PathologicalGames.SpawnPool sfxPool
        {
            get { return SpawnPoolManager.Instance.sfxPool; }
        }

        /// <summary>
        /// i advances only for kept entries, so RemoveAt does not skip the next element.
        /// </summary>
        private void Update()
        {
            for (int i = 0; i < mClips.Count; )
            {
                Clip c = mClips[i];
                // An object deactivated from outside counts as finished, the same as a source that
                // has stopped playing.
                bool activeSelf = c.source.gameObject.activeSelf;
                if (!activeSelf || !c.source.isPlaying)
                {
                    Despawn(c.source.transform);
                    mClips.RemoveAt(i);
                }
                else
                {
                    if (!c.ignoreTimescale)
                    {
                        // Makes effects follow game speed: timeScale 0.5 halves the pitch, and 0
                        // gives pitch 0. Clips marked ignore_timescale keep their pitch.
                        c.source.pitch = Time.timeScale;
                    }
                    ++i;
                }
            }
        }


        private void Despawn(Transform t)
        {
            // Only active objects are handed back to the pool; Update drops the entries of
            // inactive ones anyway.
            if (t.gameObject.activeSelf) sfxPool.Despawn(t);
        }


        /// <summary>
        /// Returns -1 for a negative id, a missing record, a failed spawn or a spawn with no
        /// AudioSource. Otherwise the handle stays valid until Update or Remove drops the entry.
        /// </summary>
        public int Add(int id)
        {
            if (id < 0)
            {
                return -1;
            }

            table.SoundResRecord sr = TableManager.Instance.sound_res_.GetRecord(id);
            if (null == sr)
            {
                Debug.LogError("sound_res lookup error => " + id);
                return -1;
            }
            Transform t = sfxPool.Spawn(sr.prefab);
            if (null == t)
            {
                Debug.LogError("sound_res spawn error => " + sr.prefab);
                return -1;
            }

            // Legacy Component.audio shortcut to the spawned object's AudioSource.
            AudioSource source = t.audio;
            if (null == source)
            {
                sfxPool.Despawn(t);
                return -1;
            }
            Clip c = new Clip()
            {
                index = mSpawnIndex++,
                ignoreTimescale = (sr.ignore_timescale != 0),
                source = source,
            };
            mClips.Add(c);
            return c.index;
        }

        /// <summary>
        /// Linear search by handle; an unknown handle does nothing.
        /// </summary>
        public void Remove(int index)
        {
            for (int i = 0; i < mClips.Count; ++i)
            {
                Clip c = mClips[i];
                if (c.index == index)
                {
                    Despawn(c.source.transform);
                    mClips.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Only checks whether the handle is still in the list, so a sound that just ended reads as
        /// playing until the next Update removes it.
        /// </summary>
        public bool IsPlaying(int index)
        {
            for (int i = 0; i < mClips.Count; ++i)
            {
                if (mClips[i].index == index)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns every tracked object to the pool and forgets all handles.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < mClips.Count; ++i)
            {
                Despawn(mClips[i].source.transform);
            }
            mClips.Clear();
        }
	}

    /// <summary>
    /// Plays UI sounds by sound_res id, keeping one AudioSource per prefab under this object for
    /// reuse.
    /// </summary>
    public class UISound : MonoBehaviour
    {
        // sound_res ids the equipment screens play: an upgrade as the hero level-up sound, a wake
        // as the wake success sound, a holy upgrade as the holy grade-up sound.
        public const int EQUIP_UPGRADE = 10053;
        public const int EQUIP_WAKEUP = 10051;
        public const int HOLY_UPGRADE = 10044;
        // the rest of the sounds the screens play by name: a reward shown as the stage reward sound,
        // a strengthen success as the upgrade sound; the others take ids of their own after the
        // highest one played by number
        public const int Success = 10078;
        public const int Use02 = 10079;

        public static class Type
        {
            public const int System_Prompt = 10075;
            public const int PubMix = 10076;
        }

        public static class SoundType
        {
            public const int DecorationRight = 10073;
            public const int DecorationWrong = 10074;
        }

        public static class UISoundType
        {
            public const int PVE_REWARD = 10006;
            /// <summary>
            /// Alias, so both names play the same record.
            /// </summary>
            public const int STRENGTH_SUCCESS_2 = EQUIP_UPGRADE;
            public const int PIT_PHASE_UP = 10077;
            public const int se_card_deal = 10080;
        }

        /// <summary>
        /// A null value means the load for that prefab is still in flight.
        /// </summary>
        private Dictionary<string, AudioSource> mAudios = new Dictionary<string, AudioSource>();

        static public void Play(int id)
        {
            if (null != instance)
            {
                // Negative ids are ignored without a log; unknown ids are logged.
                if (id < 0)
                {
                    return;
                }

                table.SoundResRecord sr = TableManager.Instance.sound_res_.GetRecord(id);
                if (null == sr)
                {
                    UnityEngine.Debug.LogError("UISound: get record error => " + id);
                    return;
                }

                instance.PlayImpl(sr.prefab);
            }
        }

        /// <summary>
        /// Unknown ids, and prefabs never played, are ignored without a log.
        /// </summary>
        static public void Stop(int id, bool destroy = false)
        {
            if (null != instance)
            {
                table.SoundResRecord sr = TableManager.Instance.sound_res_.GetRecord(id);
                if (null != sr)
                {
                    instance.StopImpl(sr.prefab, destroy);
                }
            }
        }

        static public void StopAll(bool destroy = false)
        {
            if (null != instance)
            {
                instance.StopAllImpl(destroy);
            }
        }

        static private UISound instance
        {
            get 
            {
                return (null == SfxManager.Instance) ? null : SfxManager.Instance.ui;
            }
        }

        public Dictionary<string, AudioSource> audios
        {
            get { return mAudios; }
        }


        private void PlayImpl(string prefab)
        {
            // The first call for a prefab only reserves an entry and starts a load, and this
            // method calls Play only on later calls. Calls made while the load is pending are
            // dropped, and Play restarts a sound that is already playing.
            if (null != prefab)
            {
                AudioSource source;
                if (mAudios.TryGetValue(prefab, out source))
                {
                    // null表明正在异步加载
                    if (null != source)
                    {
                        source.Play();
                    }
                }
                else
                {
                    // The null reservation keeps a second call from starting another load of the
                    // same prefab.
                    mAudios.Add(prefab, null);

                    StartCoroutine(ResourceManager.LoadAsset(prefab,
                        ResourceManager.AssetType.Sound, CompleteLoad,null,null,true));
                }
            }
        }

        private void StopImpl(string prefab, bool destroy)
        {
            AudioSource source;
            if (null != prefab && mAudios.TryGetValue(prefab, out source))
            {
                StopImpl(source, destroy);
                // Removing the entry makes the next Play load the prefab again, and a pending load
                // for it is then discarded by CompleteLoad.
                if (destroy)
                {
                    mAudios.Remove(prefab);
                }
            }
        }

        private void StopImpl(AudioSource a, bool destroy)
        {
            if (null != a)
            {
                a.Stop();
                if (destroy)
                {
                    Destroy(a.gameObject);
                }
            }
        }

        private void StopAllImpl(bool destroy)
        {
             var e = mAudios.GetEnumerator();
            while (e.MoveNext())
            {
                StopImpl(e.Current.Value, destroy);
            }
            // Emptied whether destroy is set or not, so the next Play for any prefab starts a new
            // load.
            mAudios.Clear();
        }

        private void CompleteLoad(string prefab, UnityEngine.Object obj)
        {
            // A failed load removes the reservation, so a later Play tries again.
            if (null == obj)
            {
                mAudios.Remove(prefab);
                UnityEngine.Debug.LogError("UISound: load error => " + prefab);
                return;
            }
            AudioSource source;
            // Instantiates only while the null reservation is still there; if Stop or StopAll
            // removed it, the asset is left unused.
            if (mAudios.TryGetValue(prefab, out source) && null == source)
            {
                InstantiateAudio(prefab, obj);
            }
        }

        /// <summary>
        /// Puts the AudioSource in place of the reservation; a prefab without one is logged,
        /// destroyed and forgotten.
        /// </summary>
        private void InstantiateAudio(string prefab, UnityEngine.Object obj)
        {
            GameObject go = Instantiate(obj) as GameObject;
            go.transform.parent = transform;
            go.transform.Reset();
            AudioSource a = go.GetComponent<AudioSource>();
            if (null == a)
            {
                UnityEngine.Debug.LogError(string.Format("UISound: {0} hasn't got <AudioSource> on it", obj.name));
                mAudios.Remove(prefab);
                UnityEngine.Object.Destroy(go);
            }
            else
            {
                mAudios[prefab] = a;
            }
        }
    }
}
