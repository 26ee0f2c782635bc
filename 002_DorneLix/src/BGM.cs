/*
 * Background music, voice clips and exclusive sounds all resolve through SfxManager.Instance,
 * whose bgm and cv fields the static entry points read on each call, so every call does nothing
 * until that instance exists. BGM keeps a stack of reference-counted AudioRef entries and lets
 * only the top one sound. Its Update starts loads for new entries, eases their volume and destroys
 * entries whose count has reached zero. CVSound loads voice clips in numbered groups and lowers
 * BGM.volume while any clip is held. ExclCv keeps a single SfxManager sound going at a time and
 * replaces it by priority.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PathologicalGames;

namespace DorneLix
{
    public class BGM : MonoBehaviour
    {
        /// <summary>
        /// One music prefab with at most one AudioSource. refCnt counts the stack entries that
        /// point at it: Audio adds one per push, and PopImpl and ClearImpl take one per removal.
        /// Update destroys the entry once the count is zero or less.
        /// </summary>
        public class AudioRef
        {
            /// <summary>
            /// None waits for Update to start a load, and Loading lasts until CompleteLoad runs.
            /// Error stays in the list and is never retried, and its audio stays null. Only Good
            /// gets volume easing.
            /// </summary>
            public enum LoadState
            {
                None,
                Loading,
                Error,
                Good,
            }

            public string name;
            public AudioSource audio;
            /// <summary>
            /// Volume of the prefab's AudioSource when it was instantiated; Update eases the source
            /// toward this times mVolume.
            /// </summary>
            public float initialVolumn;
            public int refCnt;
            /// <summary>
            /// True loads synchronously with Resources.Load; false loads through a
            /// ResourceManager.LoadAsset coroutine.
            /// </summary>
            public bool system;
            public LoadState loadState;

            public AudioRef(string name, bool system)
            {
                this.name = name;
                this.system = system;
                this.loadState = LoadState.None;
            }
        }

        private bool mMute = false;
        private float mVolume = 1.0f;
        /// <summary>
        /// PushImpl only compares with the top, so the same AudioRef can appear more than once, as
        /// in A, B, A.
        /// </summary>
        private Stack<AudioRef> mStack = new Stack<AudioRef>();
        /// <summary>
        /// Holds one AudioRef per prefab name, found by Find, so repeated pushes share a single
        /// AudioSource.
        /// </summary>
        private List<AudioRef> mAudios = new List<AudioRef>();

        // 音量变化速度
        public float volumeChangeSpeed = 1.0f;

        static public bool mute
        {
            // Applies the flag only to the current top; other entries get mMute when they are next
            // played.
            set
            {
                if (null != instance)
                {
                    instance.mMute = value;
                    AudioRef a = instance.current;
                    if (null != a && null != a.audio)
                    {
                        a.audio.mute = value;
                    }
                }
            }
            get
            {
                return (null == instance) ? false : instance.mMute;
            }
        }

        // 音量值范围[0.0, 1.0f], 影响实际音乐播放音量
        static public float volume
        {
            set
            {
                if (null != instance)
                {
                    // Clamped, so 1.5 is stored as 1.0 and -0.2 as 0. CVSound.Update assigns this
                    // on each of its frames.
                    instance.mVolume = Mathf.Clamp01(value);
                }
            }
            get
            {
                return (null == instance) ? 1.0f : instance.mVolume;
            }
        }

        // 播放音乐
        static public void Play(int id)
        {
            if (null != instance)
            {
                instance.PlayImpl(id, false);
            }
        }

        // 播放系统音乐
        static public void PlaySystem(string prefab)
        {
            if (null != instance)
            {
                instance.PlayImpl(prefab, true);
            }
        }

        // 推入音乐队列
        static public void Push(int id)
        {
            if (null != instance)
            {
                instance.PushImpl(id, false);
            }
        }

        // 音乐队列弹出栈顶音乐, 并播放队列中下一首音乐
        static public void Pop()
        {
            if (null != instance)
            {
                instance.PopImpl();
            }
        }

        // 清空音乐队列
        static public void Clear()
        {
            if (null != instance)
            {
                instance.ClearImpl();
            }
        }

        /// <summary>
        /// Null until SfxManager.Init has run or when SfxManager's bgm field is unset.
        /// </summary>
        static private BGM instance
        {
            get
            {
                return (null == SfxManager.Instance) ? null : SfxManager.Instance.bgm;
            }
        }

        public Stack<AudioRef> stack
        {
            get { return this.mStack; }
        }

        private AudioRef current
        {
            get
            {
                return mStack.Count > 0 ? mStack.Peek() : null;
            }
        }

        private void PlayImpl(int id, bool system)
        {
            string prefab;
            if (TryGetPrefab(id, out prefab))
            {
                PlayImpl(prefab, system);
            }
        }

        /// <summary>
        /// Replaces the whole stack with this prefab unless it is already on top, in which case
        /// nothing changes. ClearImpl runs before Audio so that a prefab lower in the stack is
        /// reused: its count drops to zero and returns to one in the same call, before Update can
        /// destroy it. Cleared entries are not stopped here; Update destroys their objects once
        /// their counts are zero.
        /// </summary>
        private void PlayImpl(string prefab, bool system)
        {
            AudioRef ar = current;
            if (null == ar || string.Compare(ar.name, prefab) != 0)
            {
                ClearImpl();
                ar = Audio(prefab, system);
                mStack.Push(ar);
                // While the entry is still loading, CompleteLoad starts it once it is found on
                // top.
                if (null != ar.audio)
                {
                    ar.audio.mute = mMute;
                    ar.audio.Play();
                }
            }
        }

        /// <summary>
        /// Stops the old top but leaves it on the stack with its count, so PopImpl can resume it. A
        /// prefab that is already on top is ignored.
        /// </summary>
        private void PushImpl(int id, bool system)
        {
            string prefab;
            if (TryGetPrefab(id, out prefab))
            {
                AudioRef ar = current;
                if (null == ar || string.Compare(ar.name, prefab) != 0)
                {
                    if (null != ar && null != ar.audio)
                    {
                        // 播放上一首都要停掉, 只保留当前音乐
                        ar.audio.Stop();
                    }
                    ar = Audio(prefab, system);
                    if (null != ar.audio)
                    {
                        ar.audio.mute = mMute;
                        ar.audio.Play();
                    }
                    mStack.Push(ar);
                }
            }
        }


        /// <summary>
        /// Maps an id through the sound_res table. An unknown id is logged and returns false, so
        /// Play and Push leave everything as it was.
        /// </summary>
        private bool TryGetPrefab(int id, out string prefab)
        {
            table.SoundResRecord sr = TableManager.Instance.sound_res_.GetRecord(id);
            if (null == sr)
            {
                UnityEngine.Debug.LogError("BGM: find record error => " + id);
                prefab = null;
                return false;
            }
            prefab = sr.prefab;
            return true;
        }

        /// <summary>
        /// Stops the top, takes one from its count, pops it, then plays the new top, which PushImpl
        /// had stopped, so it starts again from the beginning. On an empty stack nothing is stopped
        /// and current is null.
        /// </summary>
        private void PopImpl()
        {
            AudioRef ar;
            if (mStack.Count > 0)
            {
                ar = current;
                if (null != ar.audio)
                {
                    ar.audio.Stop();
                }
                
                --ar.refCnt;
                mStack.Pop();
            }
            // A new top that is not loaded yet is started by CompleteLoad instead.
            ar = current;
            if (null != ar && null != ar.audio)
            {
                ar.audio.mute = mMute;
                ar.audio.Play();
            }
        }

        /// <summary>
        /// Takes one count per stack entry and stops nothing itself; the next Update destroys the
        /// objects of entries left at zero.
        /// </summary>
        private void ClearImpl()
        {
            while (mStack.Count > 0)
            {
                --current.refCnt;
                mStack.Pop();
            }
        }

        /// <summary>
        /// Finds or creates the AudioRef for the prefab and adds one to its count. A new entry
        /// starts in None, so its load begins on the next Update. An existing entry keeps the
        /// system flag it was first given.
        /// </summary>
        private AudioRef Audio(string prefab, bool system)
        {
            AudioRef ar = Find(prefab);
            if (null == ar)
            {
                ar = new AudioRef(prefab, system);
                mAudios.Add(ar);
            }
            ++ar.refCnt;
            return ar;
        }

        private AudioRef Find(string prefab)
        {
            for (int i = 0; i < mAudios.Count; ++i)
            {
                AudioRef ar = mAudios[i];
                if (string.Compare(prefab, ar.name) == 0)
                {
                    return ar;
                }
            }
            return null;
        }

        private void Load(string prefab, bool system)
        {
            // A system load finishes inside this call, so CompleteLoad runs during the same
            // Update.
            if (system)
            {
                CompleteLoad(prefab, Resources.Load(prefab));
            }
            else
            {
                StartCoroutine(ResourceManager.LoadAsset(prefab,
                    ResourceManager.AssetType.Sound, CompleteLoad, null, null, true));
            }
        }

        private void CompleteLoad(string prefab, UnityEngine.Object obj)
        {
            // Find returns null when Update has already removed the entry because its count
            // reached zero while loading; the loaded asset is then left unused.
            AudioRef ar = Find(prefab);
            if (null != ar)
            {
                if (null == obj)
                {
                    ar.loadState = AudioRef.LoadState.Error;
                    UnityEngine.Debug.LogError("BGM: load error => " + prefab);
                    return;
                }
                // Guards against a second instantiation when an AudioSource already exists.
                if (null == ar.audio)
                {
                    GameObject go = Instantiate(obj) as GameObject;
                    go.transform.parent = this.transform;
                    go.transform.Reset();

                    AudioSource a = go.GetComponent<AudioSource>();
                    if (null == a)
                    {
                        ar.loadState = AudioRef.LoadState.Error;
                        UnityEngine.Debug.LogError(string.Format("BGM: {0} hasn't got <AudioSource> on it", obj.name));
                        UnityEngine.Object.Destroy(go);
                    }
                    else
                    {
                        ar.audio = a;
                        ar.initialVolumn = a.volume;
                        ar.loadState = AudioRef.LoadState.Good;
                        // 当音频载入时没被压入栈顶, 则马上停掉
                        if (ar != current)
                        {
                            ar.audio.Stop();
                        }
                        else
                        {
                            // Played here because PlayImpl, PushImpl and PopImpl skip Play while
                            // audio is null.
                            ar.audio.Play();
                            ar.audio.mute = mMute;
                        }
                    }
                }
            }
        }

        private void Update()
        {
            // i advances only when an entry is kept, so RemoveAt does not skip the element that
            // shifts into slot i.
            for (int i = 0; i < mAudios.Count; )
            {
                AudioRef ar = mAudios[i];
                if (ar.refCnt <= 0)
                {
                    if (null != ar.audio)
                    {
                        GameObject.Destroy(ar.audio.gameObject);
                    }
                    mAudios.RemoveAt(i);
                }
                else
                {
                    if (ar.loadState == AudioRef.LoadState.None)
                    {
                        ar.loadState = AudioRef.LoadState.Loading;
                        Load(ar.name, ar.system);
                    }
                    else if (ar.loadState == AudioRef.LoadState.Good)
                    {
                        // Example: with initialVolumn 0.8 and volume 0.5 the target is 0.4. From
                        // 0.8, with an unscaled delta of 0.02 and speed 1, one step gives 0.8 +
                        // (0.4 - 0.8) * 0.02 = 0.792. Steps shrink near the target, stop within
                        // 0.001 of it, and ignore Time.timeScale.
                        float v = ar.initialVolumn * mVolume;
                        // 音量过程插值
                        if (Mathf.Abs(ar.audio.volume - v) > 0.001f)
                        {
                            ar.audio.volume = Mathf.Lerp(ar.audio.volume, v, Time.unscaledDeltaTime * this.volumeChangeSpeed);
                        }
                    }
                    ++i;
                }
            }
        }
    }

    /// <summary>
    /// Each clip gets a unique seq, and every clip from one Play call shares a group, so Stop
    /// removes the whole call.
    /// </summary>
    public class CVSound : MonoBehaviour
    {
        /// <summary>
        /// This is a value type, so copies held by coroutines go stale; CompleteLoad finds the
        /// stored entry by seq and writes back a modified copy.
        /// </summary>
        private struct Clip
        {
            public int seq;
            public int group;
            public string prefab;
            public AudioSource source;

            public Clip(int seq, int group, string prefab)
            {
                this.seq = seq;
                this.group = group;
                this.prefab = prefab;
                this.source = null;
            }
        }

        /// <summary>
        /// Both counters start at 0, so -1 never names a real group and Stop(-1) removes nothing.
        /// </summary>
        private int mSeq = 0;
        private int mGroup = 0;
        private List<Clip> mClips = new List<Clip>();

        // CV声音响起时 背景音乐会变小
        public float bgmVolumeWhenPlayCv = 0.5f;

        /// <summary>
        /// Returns a coroutine that ends when every clip load in the call has completed. Returns
        /// null and group -1 when there is no instance or the list is empty.
        /// </summary>
        static public Coroutine Play(List<int> ids, out int group)
        {
            group = -1;
            if (null != instance && ids.Count > 0)
            {
                group = instance.mGroup++;
                return instance.Load(ids, group);
            }
            return null;
        }

        /// <summary>
        /// Group-only form; the group is -1 when nothing was started.
        /// </summary>
        static public int Play(List<int> ids)
        {
            int group;
            Play(ids, out group);
            return group;
        }

        /// <summary>
        /// Single-id form; an unknown id still uses up a group number and yields an empty group.
        /// </summary>
        static public Coroutine Play(int id, out int group)
        {
            group = -1;
            if (null != instance)
            {
                group = instance.mGroup++;
                return instance.Load(id, group);
            }
            return null;
        }

        static public int Play(int id)
        {
            int group;
            Play(id, out group);
            return group;
        }

        /// <summary>
        /// Destroys the group's loaded clips and drops its still-loading ones, whose later load
        /// completions are then ignored.
        /// </summary>
        static public void Stop(int group)
        {
            if (null != instance)
            {
                instance.RemoveByGroup(group);
            }
        }

        static private CVSound instance
        {
            get
            {
                return (null == SfxManager.Instance) ? null : SfxManager.Instance.cv;
            }
        }

        private Coroutine Load(List<int> ids, int group)
        {
            return StartCoroutine(Loading(ids, group));
        }

        private Coroutine Load(int id, int group)
        {
            return StartCoroutine(Loading(id, group));
        }

        /// <summary>
        /// Returns the list index of the clip with that seq, or -1 if Stop or a failed load already
        /// removed it.
        /// </summary>
        private int Find(int seq)
        {
            for (int i = 0; i < mClips.Count; ++i)
            {
                if (mClips[i].seq == seq)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Seq values are unique, so the loop stops after the first match.
        /// </summary>
        private void RemoveBySeq(int seq)
        {
            for (int i = 0; i < mClips.Count; ++i)
            {
                Clip clip = mClips[i];
                if (clip.seq == seq)
                {
                    if (null != clip.source)
                    {
                        GameObject.Destroy(clip.source.gameObject);
                    }
                    mClips.RemoveAt(i);
                    break;
                }
            }
        }

        private void RemoveByGroup(int group)
        {
            // Walks backward so that RemoveAt does not shift entries still to be visited.
            for (int i = mClips.Count - 1; i >= 0; --i)
            {
                Clip clip = mClips[i];
                if (clip.group == group)
                {
                    if (null != clip.source)
                    {
                        GameObject.Destroy(clip.source.gameObject);
                    }
                    mClips.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Starts all loads at once; the second loop waits on each in turn, so this coroutine ends
        /// with the slowest load. Unknown ids are logged and skipped, so a group can hold fewer
        /// clips than ids, or none.
        /// </summary>
        private IEnumerator Loading(List<int> ids, int group)
        {
            List<Coroutine> coroutines = new List<Coroutine>();
            for (int i = 0; i < ids.Count; ++i)
            {
                int id = ids[i];
                table.SoundResRecord sr = TableManager.Instance.sound_res_.GetRecord(id);
                if (null == sr)
                {
                    UnityEngine.Debug.LogError(string.Format("find sound_res({0}) error", id));
                    continue;
                }
                Clip clip = new Clip(mSeq++, group, sr.prefab);
                mClips.Add(clip);
                coroutines.Add(StartCoroutine(Loading(clip)));
            }
            for (int i = 0; i < coroutines.Count; ++i)
            {
                yield return coroutines[i];
            }
        }

        private IEnumerator Loading(int id, int group)
        {
            table.SoundResRecord sr = TableManager.Instance.sound_res_.GetRecord(id);
            if (null == sr)
            {
                UnityEngine.Debug.LogError(string.Format("find sound_res({0}) error", id));
                yield break;
            }
            Clip clip = new Clip(mSeq++, group, sr.prefab);
            mClips.Add(clip);
            yield return StartCoroutine(Loading(clip));
        }

        /// <summary>
        /// The lambda captures this copy, whose source is null, and CompleteLoad works by its seq.
        /// </summary>
        private IEnumerator Loading(Clip clip)
        {
            yield return StartCoroutine(ResourceManager.LoadAsset(clip.prefab,
                ResourceManager.AssetType.Sound,
                (p, o) =>
                {
                    CompleteLoad(clip, o);
                }, null, null, true));
        }

        /// <summary>
        /// Stores the loaded AudioSource in the list entry. A failed load or a prefab without an
        /// AudioSource removes the entry, and an entry already removed means the asset is ignored.
        /// </summary>
        private void CompleteLoad(Clip clip, UnityEngine.Object obj)
        {
            int index = Find(clip.seq);
            if (index == -1)
            {
                return;
            }

            if (null == obj)
            {
                RemoveBySeq(clip.seq);
                UnityEngine.Debug.LogError("CvSound: load error => " + clip.prefab);
                return;
            }

            GameObject go = Instantiate(obj) as GameObject;
            go.transform.parent = transform;
            go.transform.Reset();
            AudioSource a = go.GetComponent<AudioSource>();
            if (null == a)
            {
                UnityEngine.Debug.LogError(string.Format("CvSound: {0} hasn't got <AudioSource> on it", clip.prefab));
                RemoveBySeq(clip.seq);
                UnityEngine.Object.Destroy(go);
            }
            else
            {
                clip.source = a;
                mClips[index] = clip;
            }
        }

        /// <summary>
        /// Destroys clips whose source has stopped. Clips still loading have no source and stay in
        /// the list, so they already lower the music: with one clip loading BGM.volume becomes 0.5
        /// by default, and with none it returns to 1.0.
        /// </summary>
        private void Update()
        {
            for (int i = mClips.Count - 1; i >= 0; --i)
            {
                Clip c = mClips[i];
                if (null != c.source && !c.source.isPlaying)
                {
                    UnityEngine.Object.Destroy(c.source.gameObject);
                    mClips.RemoveAt(i);
                }
            }

            BGM.volume = (mClips.Count > 0) ? bgmVolumeWhenPlayCv : 1.0f;
        }
    }

    /// <summary>
    /// 排他CV
    /// </summary>
    public static class ExclCv 
    {
        /// <summary>
        /// Handle returned by SfxManager.Add for the sound being played; -1 means none, which is
        /// also what a failed Add gives.
        /// </summary>
        static private int mPlayingIndex = -1;
        static private int mPlayingPriority = -1;

        /// <summary>
        /// Replaces the sound when none is tracked, when the tracked one has left SfxManager's
        /// list, or when priority is strictly higher. For example, with priority 2 playing, a call
        /// with 2 is ignored and a call with 3 replaces it.
        /// </summary>
        static public void Play(int id, int priority = -1)
        {
            SfxManager sm = SfxManager.Instance;
            if (mPlayingIndex < 0 || !sm.IsPlaying(mPlayingIndex) || priority > mPlayingPriority)
            {
                // An index of -1 or one already gone matches no entry, so Remove does nothing.
                sm.Remove(mPlayingIndex);
                mPlayingIndex = SfxManager.Instance.Add(id);
                mPlayingPriority = priority;
            }
        }

        /// <summary>
        /// Forgets the tracked sound without stopping it, so the next Play always goes through.
        /// </summary>
        static public void Reset()
        {
            mPlayingIndex = -1;
            mPlayingPriority = -1;
        }
    }
}
