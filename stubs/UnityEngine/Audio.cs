// Engine stand-in: AudioSource, AudioListener and AudioClip. Nothing sounds: a source keeps its settings and its
// playing state, its time runs on while it plays (after Update each frame), and a clip that does not loop ends at its
// length (a source without a clip stops at once).
namespace UnityEngine
{
    public partial class AudioClip : Object
    {
        public float length { get; set; }
    }

    public partial class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }

    public partial class AudioSource : Behaviour, EngineLoop.ITicked
    {
        bool playing, started;

        public AudioSource() { EngineLoop.Track(this); }

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float time { get; set; }
        public bool isPlaying { get { return playing; } }

        public void Play()
        {
            time = 0f;
            playing = started = true;
        }

        public void Stop() { playing = false; time = 0f; }

        void EngineLoop.ITicked.Tick(float deltaTime)
        {
            if (!started)
            {
                started = true;
                if (playOnAwake && enabled && clip != null) Play();
            }
            if (!playing) return;
            time += deltaTime * pitch;
            float length = clip != null ? clip.length : 0f;
            if (time < length) return;
            if (loop && length > 0f) time %= length;
            else Stop();
        }
    }
}
