// Engine stand-in: AudioSource, AudioListener and AudioClip. Nothing sounds: a source keeps its settings and its
// playing state, its time runs on while it plays (after Update each frame), and a clip that does not loop ends at its
// length (a source without a clip stops at once).
namespace UnityEngine
{
    public enum AudioRolloffMode { Logarithmic, Linear, Custom }

    public enum AudioDataLoadState { Unloaded, Loading, Loaded, Failed }

    public partial class AudioClip : Object
    {
        public float length { get; set; }
        public int samples { get; set; }
        public int channels { get; set; } = 1;
        public int frequency { get; set; } = 44100;
        public AudioDataLoadState loadState { get; set; } = AudioDataLoadState.Loaded;

        public bool LoadAudioData() { loadState = AudioDataLoadState.Loaded; return true; }
        public bool UnloadAudioData() { loadState = AudioDataLoadState.Unloaded; return true; }
    }

    public partial class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }

    public partial class AudioSource : Behaviour, EngineLoop.ITicked
    {
        bool playing, paused, started;
        float delay;

        public AudioSource() { EngineLoop.Track(this); }

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public int priority { get; set; } = 128;
        public float spatialBlend { get; set; }
        public float panStereo { get; set; }
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;
        public float dopplerLevel { get; set; } = 1f;
        public AudioRolloffMode rolloffMode { get; set; }
        public bool ignoreListenerVolume { get; set; }
        public bool ignoreListenerPause { get; set; }
        public bool bypassEffects { get; set; }
        public float time { get; set; }
        public bool isPlaying { get { return playing && !paused; } }

        public void Play() { PlayDelayed(0f); }

        public void Play(ulong delay) { PlayDelayed(delay / 44100f); }

        public void PlayDelayed(float delay)
        {
            time = 0f;
            this.delay = delay;
            playing = started = true;
            paused = false;
        }

        public void PlayOneShot(AudioClip clip) { }

        public void PlayOneShot(AudioClip clip, float volumeScale) { }

        public void Stop() { playing = paused = false; time = 0f; }

        public void Pause() { if (playing) paused = true; }

        public void UnPause() { paused = false; }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }

        void EngineLoop.ITicked.Tick(float deltaTime)
        {
            if (!started)
            {
                started = true;
                if (playOnAwake && enabled && clip != null) Play();
            }
            if (!playing || paused || AudioListener.pause && !ignoreListenerPause) return;
            if (delay > 0f) { delay -= deltaTime; return; }
            time += deltaTime * pitch;
            float length = clip != null ? clip.length : 0f;
            if (time < length) return;
            if (loop && length > 0f) time %= length;
            else Stop();
        }
    }
}
