// Engine stand-in: legacy Animation (AnimationState, AnimationClip, AnimationEvent), AnimationCurve and Keyframe,
// Animator. Nothing is posed: an Animation keeps its states' clocks — a played state runs its time on by
// deltaTime * speed each frame (after Update), a Once/Default state stops at the clip's end, Loop and PingPong run on,
// ClampForever holds — and sends each of its clip's AnimationEvents to the GameObject as the time passes it.
// CrossFade changes over at once. AnimationCurve.Evaluate is Unity's Hermite evaluation (clamped outside its keys).
// An Animator keeps its parameters.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

    public enum AnimationCullingType { AlwaysAnimate, BasedOnRenderers, BasedOnClipBounds, BasedOnUserBounds }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public partial struct Keyframe
    {
        public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = outTangent = 0f; }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
        }

        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
    }

    [Serializable]
    public partial class AnimationCurve
    {
        List<Keyframe> keyList = new List<Keyframe>();

        public AnimationCurve() { }

        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }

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

        public float Evaluate(float time)
        {
            int n = keyList.Count;
            if (n == 0) return 0f;
            if (n == 1) return keyList[0].value;
            float start = keyList[0].time, end = keyList[n - 1].time;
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
    }

    public partial class AnimationEvent
    {
        public float time { get; set; }
        public string functionName { get; set; } = "";
        public string stringParameter { get; set; } = "";
        public int intParameter { get; set; }
        public Object objectReferenceParameter { get; set; }
        public SendMessageOptions messageOptions { get; set; }
    }

    public partial class AnimationClip : Object
    {
        readonly List<AnimationEvent> eventList = new List<AnimationEvent>();

        /// <summary>
        /// The length can be set here and starts at one second, whereas in Unity it is read-only
        /// and follows the clip's keys.
        /// </summary>
        public float length { get; set; } = 1f;
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
        public bool legacy { get; set; } = true;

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
            // The argument is chosen by which parameter is filled in, not by the receiving
            // method's parameter type as in Unity, so with intParameter 0 and no string or object
            // a method taking an int is passed the AnimationEvent instead of 0.
            object arg = e.objectReferenceParameter != null ? e.objectReferenceParameter
                : !string.IsNullOrEmpty(e.stringParameter) ? e.stringParameter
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
        public AnimationCullingType cullingType { get; set; }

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

    /// <summary>Keeps the parameters it is given (by name hash); there is no state machine to run.</summary>
    public partial class Animator : Behaviour
    {
        readonly Dictionary<int, bool> bools = new Dictionary<int, bool>();

        /// <summary>A stable hash of the name (FNV-1a here; the engine's own hash is not needed by any caller).</summary>
        public static int StringToHash(string name)
        {
            unchecked
            {
                int h = (int)2166136261;
                foreach (char c in name ?? "") h = (h ^ c) * 16777619;
                return h;
            }
        }

        /// <summary>
        /// Any name is stored, whereas Unity warns when the controller has no parameter of that
        /// name and keeps nothing.
        /// </summary>
        public void SetBool(string name, bool value) { bools[StringToHash(name)] = value; }

        public bool GetBool(string name) { return bools.TryGetValue(StringToHash(name), out bool v) && v; }

        /// <summary>
        /// The trigger is kept as a bool set to true that nothing clears, whereas Unity resets a
        /// trigger once a transition consumes it; GetBool on its name answers true here.
        /// </summary>
        public void SetTrigger(int id) { bools[id] = true; }
    }
}
