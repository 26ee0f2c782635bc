// Engine stand-in: legacy Animation (AnimationState, AnimationClip, AnimationEvent), AnimationCurve and Keyframe,
// Animator. Nothing is posed: an Animation keeps its states' clocks — a played state runs its time on by
// deltaTime * speed each frame (after Update), a Once/Default state stops at the clip's end, Loop and PingPong run on,
// ClampForever holds — and sends each of its clip's AnimationEvents to the GameObject as the time passes it.
// CrossFade and Blend change over at once. AnimationCurve.Evaluate is Unity's Hermite evaluation. An Animator keeps
// its parameters and the state it was told to play.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

    public enum AnimationBlendMode { Blend, Additive }

    public enum AnimationCullingType { AlwaysAnimate, BasedOnRenderers, BasedOnClipBounds, BasedOnUserBounds }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public partial struct Keyframe
    {
        public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = outTangent = 0f; tangentMode = 0; }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
            tangentMode = 0;
        }

        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
        public int tangentMode { get; set; }
    }

    [Serializable]
    public partial class AnimationCurve
    {
        List<Keyframe> keyList = new List<Keyframe>();

        public AnimationCurve() { }

        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }

        public WrapMode preWrapMode { get; set; } = WrapMode.ClampForever;
        public WrapMode postWrapMode { get; set; } = WrapMode.ClampForever;

        public Keyframe[] keys
        {
            get { return keyList.ToArray(); }
            set
            {
                keyList = new List<Keyframe>(value ?? new Keyframe[0]);
                keyList.Sort((a, b) => a.time.CompareTo(b.time));
            }
        }

        public int length { get { return keyList.Count; } }

        public Keyframe this[int index] { get { return keyList[index]; } }

        public int AddKey(float time, float value) { return AddKey(new Keyframe(time, value)); }

        /// <summary>Index of the new key, or -1 if a key already stands at that time.</summary>
        public int AddKey(Keyframe key)
        {
            int i = 0;
            while (i < keyList.Count && keyList[i].time < key.time) i++;
            if (i < keyList.Count && keyList[i].time == key.time) return -1;
            keyList.Insert(i, key);
            return i;
        }

        public int MoveKey(int index, Keyframe key)
        {
            keyList.RemoveAt(index);
            int i = AddKey(key);
            return i;
        }

        public void RemoveKey(int index) { keyList.RemoveAt(index); }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float tangent = timeEnd == timeStart ? 0f : (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tangent), new Keyframe(timeEnd, valueEnd, tangent, 0f));
        }

        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));
        }

        public float Evaluate(float time)
        {
            int n = keyList.Count;
            if (n == 0) return 0f;
            if (n == 1) return keyList[0].value;
            float start = keyList[0].time, end = keyList[n - 1].time, span = end - start;
            if (time < start) time = Wrap(time, start, span, preWrapMode);
            else if (time > end) time = Wrap(time, start, span, postWrapMode);
            if (time <= start) return keyList[0].value;
            if (time >= end) return keyList[n - 1].value;
            int i = 1;
            while (keyList[i].time < time) i++;
            Keyframe a = keyList[i - 1], b = keyList[i];
            float dt = b.time - a.time;
            if (dt <= 0f) return b.value;
            float t = (time - a.time) / dt, t2 = t * t, t3 = t2 * t;
            if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent)) return a.value;
            float h00 = 2f * t3 - 3f * t2 + 1f, h10 = t3 - 2f * t2 + t, h01 = -2f * t3 + 3f * t2, h11 = t3 - t2;
            return h00 * a.value + h10 * dt * a.outTangent + h01 * b.value + h11 * dt * b.inTangent;
        }

        static float Wrap(float time, float start, float span, WrapMode mode)
        {
            if (span <= 0f) return start;
            float local = time - start;
            if (mode == WrapMode.Loop) return start + (local - (float)Math.Floor(local / span) * span);
            if (mode == WrapMode.PingPong)
            {
                float m = local - (float)Math.Floor(local / (2f * span)) * 2f * span;
                return start + (m <= span ? m : 2f * span - m);
            }
            return time;
        }
    }

    public partial class AnimationEvent
    {
        public float time { get; set; }
        public string functionName { get; set; } = "";
        public string stringParameter { get; set; } = "";
        public float floatParameter { get; set; }
        public int intParameter { get; set; }
        public Object objectReferenceParameter { get; set; }
        public SendMessageOptions messageOptions { get; set; }
        public AnimationState animationState { get; internal set; }
    }

    public partial class AnimationClip : Object
    {
        readonly List<AnimationEvent> eventList = new List<AnimationEvent>();

        public float length { get; set; } = 1f;
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
        public bool legacy { get; set; } = true;
        public bool isLooping { get { return wrapMode == WrapMode.Loop || wrapMode == WrapMode.PingPong; } }
        public Bounds localBounds { get; set; }

        public AnimationEvent[] events
        {
            get { return eventList.ToArray(); }
            set
            {
                eventList.Clear();
                eventList.AddRange(value ?? new AnimationEvent[0]);
                eventList.Sort((a, b) => a.time.CompareTo(b.time));
            }
        }

        public void AddEvent(AnimationEvent evt)
        {
            eventList.Add(evt);
            eventList.Sort((a, b) => a.time.CompareTo(b.time));
        }

        /// <summary>There is no pose to set.</summary>
        public void SampleAnimation(GameObject go, float time) { }
    }

    public partial class AnimationState
    {
        internal readonly Animation owner;
        WrapMode wrapModeValue;

        internal AnimationState(Animation owner, AnimationClip clip, string name)
        {
            this.owner = owner;
            this.clip = clip;
            this.name = name;
        }

        public AnimationClip clip { get; }
        public string name { get; set; }
        public bool enabled { get; set; }
        public float weight { get; set; }
        public float speed { get; set; } = 1f;
        public float time { get; set; }
        public int layer { get; set; }
        public AnimationBlendMode blendMode { get; set; }
        public float length { get { return clip != null ? clip.length : 0f; } }

        public WrapMode wrapMode
        {
            get { return wrapModeValue != WrapMode.Default ? wrapModeValue : clip != null && clip.wrapMode != WrapMode.Default ? clip.wrapMode : owner.wrapMode; }
            set { wrapModeValue = value; }
        }

        public float normalizedTime
        {
            get { return length > 0f ? time / length : 0f; }
            set { time = value * length; }
        }

        public float normalizedSpeed
        {
            get { return length > 0f ? speed / length : 0f; }
            set { speed = value * length; }
        }

        public void AddMixingTransform(Transform mix) { }
        public void AddMixingTransform(Transform mix, bool recursive) { }
        public void RemoveMixingTransform(Transform mix) { }

        /// <summary>Runs the clock on and sends the events whose time it passed (each cycle of a loop); false once a
        /// Once/Default state has reached its end.</summary>
        internal bool Advance(float deltaTime, GameObject target)
        {
            float before = time, len = length;
            time += deltaTime * speed;
            bool loop = wrapMode == WrapMode.Loop && len > 0f;
            if (clip != null && time > before)
            {
                for (float cycle = loop ? (float)Math.Floor(before / len) * len : 0f; cycle <= time; cycle += len)
                {
                    foreach (AnimationEvent e in clip.events)
                    {
                        float at = cycle + e.time;
                        if (at >= before && (at < time || at == time && e.time >= len)) Fire(e, target);
                    }
                    if (!loop) break;
                }
            }
            WrapMode mode = wrapMode;
            return !(mode == WrapMode.Once || mode == WrapMode.Default) || time < len;
        }

        void Fire(AnimationEvent e, GameObject target)
        {
            if (string.IsNullOrEmpty(e.functionName)) return;
            e.animationState = this;
            object arg = e.objectReferenceParameter != null ? e.objectReferenceParameter
                : !string.IsNullOrEmpty(e.stringParameter) ? e.stringParameter
                : e.floatParameter != 0f ? (object)e.floatParameter
                : e.intParameter != 0 ? (object)e.intParameter : e;
            target.SendMessage(e.functionName, arg, e.messageOptions);
        }
    }

    public partial class Animation : Behaviour, IEnumerable, EngineLoop.ITicked, EngineLoop.ICopied
    {
        readonly List<AnimationState> states = new List<AnimationState>();
        readonly List<AnimationState> queued = new List<AnimationState>();
        AnimationClip clipValue;

        public Animation() { EngineLoop.Track(this); }

        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public bool animatePhysics { get; set; }
        public AnimationCullingType cullingType { get; set; }
        public Bounds localBounds { get; set; }

        public AnimationClip clip
        {
            get { return clipValue; }
            set
            {
                clipValue = value;
                if (value == null) return;
                if (this[value.name] == null || this[value.name].clip != value) AddClip(value, value.name);
            }
        }

        // What the serialized component lists (prefab text: clips=a:1|b:2); each clip becomes a state of its name.
        AnimationClip[] clips
        {
            get { return states.ConvertAll(s => s.clip).ToArray(); }
            set
            {
                foreach (AnimationClip c in value ?? new AnimationClip[0])
                    if (c != null) AddClip(c, c.name);
            }
        }

        void EngineLoop.ICopied.CopyFrom(Component source)
        {
            foreach (AnimationState s in ((Animation)source).states)
            {
                AddClip(s.clip, s.name);
                AnimationState copy = this[s.name];
                copy.speed = s.speed;
                copy.layer = s.layer;
                copy.wrapMode = s.wrapMode;
            }
        }

        public AnimationState this[string name] { get { return states.Find(s => s.name == name); } }

        public bool isPlaying { get { return states.Exists(s => s.enabled); } }

        public bool IsPlaying(string name)
        {
            AnimationState s = this[name];
            return s != null && s.enabled;
        }

        public IEnumerator GetEnumerator() { return states.ToArray().GetEnumerator(); }

        public int GetClipCount() { return states.Count; }

        public AnimationClip GetClip(string name)
        {
            AnimationState s = this[name];
            return s != null ? s.clip : null;
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            states.RemoveAll(s => s.name == newName);
            states.Add(new AnimationState(this, clip, newName));
        }

        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame) { AddClip(clip, newName); }

        public void RemoveClip(string clipName) { states.RemoveAll(s => s.name == clipName); }

        public void RemoveClip(AnimationClip clip) { states.RemoveAll(s => s.clip == clip); }

        public bool Play() { return Play(PlayMode.StopSameLayer); }

        public bool Play(PlayMode mode) { return clipValue != null && Play(clipValue.name, mode); }

        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }

        public bool Play(string animation, PlayMode mode)
        {
            AnimationState target = this[animation];
            if (target == null)
            {
                Debug.LogWarning("The animation state " + animation + " could not be played because it couldn't be found!");
                return false;
            }
            foreach (AnimationState s in states)
                if (s != target && (mode == PlayMode.StopAll || s.layer == target.layer)) Stop(s);
            queued.Remove(target);
            if (!target.enabled) target.time = 0f;
            target.enabled = true;
            target.weight = 1f;
            return true;
        }

        public void CrossFade(string animation) { Play(animation); }
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation, mode); }

        public void Blend(string animation, float targetWeight = 1f, float fadeLength = 0.3f)
        {
            AnimationState s = this[animation];
            if (s == null) return;
            if (!s.enabled) s.time = 0f;
            s.enabled = targetWeight > 0f;
            s.weight = targetWeight;
        }

        public AnimationState PlayQueued(string animation) { return PlayQueued(animation, QueueMode.CompleteOthers, PlayMode.StopSameLayer); }

        public AnimationState PlayQueued(string animation, QueueMode queue) { return PlayQueued(animation, queue, PlayMode.StopSameLayer); }

        /// <summary>Plays now (PlayNow, or nothing playing) or once the states playing now have ended.</summary>
        public AnimationState PlayQueued(string animation, QueueMode queue, PlayMode mode)
        {
            AnimationState s = this[animation];
            if (s == null) return null;
            if (queue == QueueMode.PlayNow || !isPlaying) Play(animation, mode);
            else if (!queued.Contains(s)) queued.Add(s);
            return s;
        }

        public AnimationState CrossFadeQueued(string animation) { return PlayQueued(animation); }

        public AnimationState CrossFadeQueued(string animation, float fadeLength) { return PlayQueued(animation); }

        public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue) { return PlayQueued(animation, queue); }

        public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue, PlayMode mode) { return PlayQueued(animation, queue, mode); }

        static void Stop(AnimationState s)
        {
            s.enabled = false;
            s.weight = 0f;
            s.time = 0f;
        }

        public void Stop()
        {
            foreach (AnimationState s in states) Stop(s);
            queued.Clear();
        }

        public void Stop(string name)
        {
            AnimationState s = this[name];
            if (s != null) Stop(s);
        }

        public void Rewind()
        {
            foreach (AnimationState s in states) s.time = 0f;
        }

        public void Rewind(string name)
        {
            AnimationState s = this[name];
            if (s != null) s.time = 0f;
        }

        /// <summary>There is no pose to sample.</summary>
        public void Sample() { }

        bool autoPlayed;

        void EngineLoop.ITicked.Tick(float deltaTime)
        {
            if (!enabled) return;
            if (!autoPlayed)
            {
                autoPlayed = true;
                if (playAutomatically && clipValue != null && !isPlaying) Play();
            }
            foreach (AnimationState s in states.ToArray())
                if (s.enabled && !s.Advance(deltaTime, gameObject))
                    Stop(s);
            if (queued.Count > 0 && !isPlaying)
            {
                AnimationState next = queued[0];
                queued.RemoveAt(0);
                Play(next.name);
            }
        }
    }

    public partial struct AnimatorStateInfo
    {
        internal string stateName;

        public int fullPathHash { get; internal set; }
        public int shortNameHash { get; internal set; }
        public int nameHash { get { return fullPathHash; } }
        public float normalizedTime { get; internal set; }
        public float length { get; internal set; }
        public bool loop { get; internal set; }

        public bool IsName(string name) { return name == stateName || Animator.StringToHash(name) == fullPathHash; }

        public bool IsTag(string tag) { return false; }
    }

    public partial class RuntimeAnimatorController : Object { }

    public enum AnimatorCullingMode { AlwaysAnimate, CullUpdateTransforms, CullCompletely }

    public partial class Animator : Behaviour, EngineLoop.ITicked
    {
        readonly Dictionary<int, object> parameters = new Dictionary<int, object>();
        readonly Dictionary<int, (string name, float start)> layerStates = new Dictionary<int, (string, float)>();

        public Animator() { EngineLoop.Track(this); }

        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public int layerCount { get { return 1; } }

        public static int StringToHash(string name)
        {
            unchecked
            {
                int h = (int)2166136261;
                foreach (char c in name ?? "") h = (h ^ c) * 16777619;
                return h;
            }
        }

        T Get<T>(int id) { return parameters.TryGetValue(id, out object v) && v is T t ? t : default(T); }

        public void SetBool(string name, bool value) { parameters[StringToHash(name)] = value; }
        public void SetBool(int id, bool value) { parameters[id] = value; }
        public bool GetBool(string name) { return Get<bool>(StringToHash(name)); }
        public bool GetBool(int id) { return Get<bool>(id); }
        public void SetFloat(string name, float value) { parameters[StringToHash(name)] = value; }
        public void SetFloat(int id, float value) { parameters[id] = value; }
        public float GetFloat(string name) { return Get<float>(StringToHash(name)); }
        public float GetFloat(int id) { return Get<float>(id); }
        public void SetInteger(string name, int value) { parameters[StringToHash(name)] = value; }
        public void SetInteger(int id, int value) { parameters[id] = value; }
        public int GetInteger(string name) { return Get<int>(StringToHash(name)); }
        public int GetInteger(int id) { return Get<int>(id); }
        public void SetTrigger(string name) { parameters[StringToHash(name)] = true; }
        public void SetTrigger(int id) { parameters[id] = true; }
        public void ResetTrigger(string name) { parameters.Remove(StringToHash(name)); }
        public void ResetTrigger(int id) { parameters.Remove(id); }

        float clock;

        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            layerStates[Math.Max(layer, 0)] = (stateName, clock - (float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime));
        }

        public void CrossFade(string stateName, float transitionDuration, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            Play(stateName, layer, normalizedTime);
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            if (!layerStates.TryGetValue(layerIndex, out (string name, float start) s)) return new AnimatorStateInfo { length = 1f };
            int hash = StringToHash(s.name);
            return new AnimatorStateInfo { stateName = s.name, fullPathHash = hash, shortNameHash = hash, normalizedTime = clock - s.start, length = 1f };
        }

        public void Rebind() { layerStates.Clear(); }

        public void Update(float deltaTime) { clock += deltaTime * speed; }

        void EngineLoop.ITicked.Tick(float deltaTime)
        {
            if (enabled) Update(deltaTime);
        }
    }
}
