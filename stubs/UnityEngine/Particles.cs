// Engine stand-in: UnityEngine.ParticleSystem and its renderer. No particles are made: a system keeps its settings
// and its playing state, its time runs on while it plays (after Update each frame), and one that does not loop stops
// at the end of its duration.
namespace UnityEngine
{
    public enum ParticleSystemRenderMode { Billboard, Stretch, HorizontalBillboard, VerticalBillboard, Mesh }

    public partial class ParticleSystemRenderer : Renderer
    {
        public ParticleSystemRenderMode renderMode { get; set; }
        public Mesh mesh { get; set; }
    }

    public partial class ParticleSystem : Component, EngineLoop.ITicked
    {
        bool playing, started;

        public ParticleSystem() { EngineLoop.Track(this); }

        public float duration { get; set; } = 5f;
        public bool loop { get; set; } = true;
        public bool playOnAwake { get; set; } = true;
        public bool enableEmission { get; set; } = true;
        public float time { get; set; }
        public int particleCount { get { return 0; } }
        public bool isPlaying { get { return playing; } }

        // The systems on this object and, when asked, on its children.
        ParticleSystem[] Systems(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this }; }

        public void Play() { Play(true); }

        public void Play(bool withChildren)
        {
            foreach (ParticleSystem p in Systems(withChildren))
            {
                if (!p.playing) p.time = 0f;
                p.playing = p.started = true;
            }
        }

        public void Stop() { Stop(true); }

        public void Stop(bool withChildren)
        {
            foreach (ParticleSystem p in Systems(withChildren)) p.playing = false;
        }

        /// <summary>Moves the time on by t (from 0 when restart) and leaves the system stopped there.</summary>
        public void Simulate(float t, bool withChildren = true, bool restart = true)
        {
            foreach (ParticleSystem p in Systems(withChildren))
            {
                p.time = (restart ? 0f : p.time) + t;
                p.playing = false;
                p.started = true;
            }
        }

        void EngineLoop.ITicked.Tick(float deltaTime)
        {
            if (!started)
            {
                started = true;
                if (playOnAwake) Play(false);
            }
            if (!playing) return;
            time += deltaTime;
            if (!loop && time >= duration)
            {
                time = 0f;
                playing = false;
            }
        }
    }
}
