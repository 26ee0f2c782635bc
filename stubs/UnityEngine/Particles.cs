// Engine stand-in: UnityEngine.ParticleSystem and its renderer. No particles are made: a system keeps its settings
// and its playing state, its time runs on while it plays (after Update each frame), and one that does not loop stops
// at the end of its duration.
namespace UnityEngine
{
    public enum ParticleSystemRenderMode { Billboard, Stretch, HorizontalBillboard, VerticalBillboard, Mesh }

    public enum ParticleSystemSimulationSpace { Local, World }

    public partial class ParticleSystemRenderer : Renderer
    {
        public ParticleSystemRenderMode renderMode { get; set; }
        public Mesh mesh { get; set; }
        public float lengthScale { get; set; } = 2f;
        public float velocityScale { get; set; }
        public float maxParticleSize { get; set; } = 0.5f;
    }

    public partial class ParticleSystem : Component, EngineLoop.ITicked
    {
        bool playing, paused, started;

        public ParticleSystem() { EngineLoop.Track(this); }

        public float duration { get; set; } = 5f;
        public bool loop { get; set; } = true;
        public bool playOnAwake { get; set; } = true;
        public float startDelay { get; set; }
        public float startLifetime { get; set; } = 5f;
        public float startSpeed { get; set; } = 5f;
        public float startSize { get; set; } = 1f;
        public float startRotation { get; set; }
        public Color startColor { get; set; } = Color.white;
        public float gravityModifier { get; set; }
        public float playbackSpeed { get; set; } = 1f;
        public float emissionRate { get; set; } = 10f;
        public bool enableEmission { get; set; } = true;
        public int maxParticles { get; set; } = 1000;
        public ParticleSystemSimulationSpace simulationSpace { get; set; }
        public float time { get; set; }
        public int particleCount { get { return 0; } }
        public bool isPlaying { get { return playing && !paused; } }
        public bool isPaused { get { return paused; } }
        public bool isStopped { get { return !playing && !paused; } }

        // The systems on this object and, when asked, on its children.
        ParticleSystem[] Systems(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this }; }

        public void Play() { Play(true); }

        public void Play(bool withChildren)
        {
            foreach (ParticleSystem p in Systems(withChildren))
            {
                if (!p.paused) p.time = 0f;
                p.playing = true;
                p.paused = false;
                p.started = true;
            }
        }

        public void Stop() { Stop(true); }

        public void Stop(bool withChildren)
        {
            foreach (ParticleSystem p in Systems(withChildren)) p.playing = p.paused = false;
        }

        public void Pause() { Pause(true); }

        public void Pause(bool withChildren)
        {
            foreach (ParticleSystem p in Systems(withChildren))
                if (p.playing) p.paused = true;
        }

        public void Clear() { }

        public void Clear(bool withChildren) { }

        public void Emit(int count) { }

        public bool IsAlive() { return IsAlive(true); }

        public bool IsAlive(bool withChildren)
        {
            foreach (ParticleSystem p in Systems(withChildren))
                if (p.playing) return true;
            return false;
        }

        /// <summary>Moves the time on by t (from 0 when restart) and leaves the system paused there.</summary>
        public void Simulate(float t, bool withChildren = true, bool restart = true)
        {
            foreach (ParticleSystem p in Systems(withChildren))
            {
                p.time = (restart ? 0f : p.time) + t;
                p.playing = p.paused = true;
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
            if (!playing || paused) return;
            time += deltaTime * playbackSpeed;
            if (!loop && time >= duration + startDelay + startLifetime)
            {
                time = 0f;
                playing = false;
            }
        }
    }
}
