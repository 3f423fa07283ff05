// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// ParticleSystem, its modules and ParticleSystemRenderer: play state and particle count are kept (no particle moves, none dies of age); nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ParticleSystemStopBehavior
    {
        StopEmittingAndClear = 0,
        StopEmitting = 1
    }

    public enum ParticleSystemRenderMode
    {
        Billboard = 0,
        Stretch = 1,
        HorizontalBillboard = 2,
        VerticalBillboard = 3,
        Mesh = 4,
        None = 5
    }

    public enum ParticleSystemSortMode
    {
        None = 0,
        Distance = 1,
        OldestInFront = 2,
        YoungestInFront = 3
    }

    public enum ParticleSystemRenderSpace
    {
        View = 0,
        World = 1,
        Local = 2,
        Facing = 3,
        Velocity = 4
    }

    /// <summary>
    /// The system's state: playing, paused or stopped, emitting or not, and how many particles it holds.
    /// Emit adds particles (up to the default maximum of 1000), Clear and a clearing Stop remove them.
    /// "withChildren" reaches the particle systems below this one in the hierarchy.
    /// </summary>
    public sealed partial class ParticleSystem : Component
    {
        const int k_MaxParticles = 1000;

        public partial struct CollisionModule { }
        public partial struct ColorBySpeedModule { }
        public partial struct ColorOverLifetimeModule { }
        public partial struct CustomDataModule { }
        public partial struct EmissionModule { }
        public partial struct ExternalForcesModule { }
        public partial struct ForceOverLifetimeModule { }
        public partial struct InheritVelocityModule { }
        public partial struct LightsModule { }
        public partial struct LimitVelocityOverLifetimeModule { }
        public partial struct MainModule { }
        public partial struct NoiseModule { }
        public partial struct RotationBySpeedModule { }
        public partial struct RotationOverLifetimeModule { }
        public partial struct ShapeModule { }
        public partial struct SizeBySpeedModule { }
        public partial struct SizeOverLifetimeModule { }
        public partial struct SubEmittersModule { }
        public partial struct TextureSheetAnimationModule { }
        public partial struct TrailModule { }
        public partial struct TriggerModule { }
        public partial struct VelocityOverLifetimeModule { }

        /// <summary>
        /// Each getter returns a fresh default struct tied to no system, so nothing set on it
        /// reaches this one, whereas in Unity a module is a handle whose properties read and write
        /// the system's own settings.
        /// </summary>
        public CollisionModule collision { get { return new CollisionModule(); } }
        public ColorBySpeedModule colorBySpeed { get { return new ColorBySpeedModule(); } }
        public ColorOverLifetimeModule colorOverLifetime { get { return new ColorOverLifetimeModule(); } }
        public CustomDataModule customData { get { return new CustomDataModule(); } }
        public EmissionModule emission { get { return new EmissionModule(); } }
        public ExternalForcesModule externalForces { get { return new ExternalForcesModule(); } }
        public ForceOverLifetimeModule forceOverLifetime { get { return new ForceOverLifetimeModule(); } }
        public InheritVelocityModule inheritVelocity { get { return new InheritVelocityModule(); } }
        public LightsModule lights { get { return new LightsModule(); } }
        public LimitVelocityOverLifetimeModule limitVelocityOverLifetime { get { return new LimitVelocityOverLifetimeModule(); } }
        public MainModule main { get { return new MainModule(); } }
        public NoiseModule noise { get { return new NoiseModule(); } }
        public RotationBySpeedModule rotationBySpeed { get { return new RotationBySpeedModule(); } }
        public RotationOverLifetimeModule rotationOverLifetime { get { return new RotationOverLifetimeModule(); } }
        public ShapeModule shape { get { return new ShapeModule(); } }
        public SizeBySpeedModule sizeBySpeed { get { return new SizeBySpeedModule(); } }
        public SizeOverLifetimeModule sizeOverLifetime { get { return new SizeOverLifetimeModule(); } }
        public SubEmittersModule subEmitters { get { return new SubEmittersModule(); } }
        public TextureSheetAnimationModule textureSheetAnimation { get { return new TextureSheetAnimationModule(); } }
        public TrailModule trails { get { return new TrailModule(); } }
        public TriggerModule trigger { get { return new TriggerModule(); } }
        public VelocityOverLifetimeModule velocityOverLifetime { get { return new VelocityOverLifetimeModule(); } }

        public float time { get; set; }
        public uint randomSeed { get; set; }
        public bool useAutoRandomSeed { get; set; } = true;
        public int particleCount { get; private set; }
        public bool isPlaying { get; private set; }
        public bool isPaused { get; private set; }
        public bool isEmitting { get; private set; }

        public bool isStopped
        {
            get { return !isPlaying && !isPaused; }
        }

        IEnumerable<ParticleSystem> Family(bool withChildren)
        {
            if (!withChildren || gameObject == null)
            {
                return new[] { this };
            }
            return GetComponentsInChildren<ParticleSystem>(true);
        }

        public bool IsAlive(bool withChildren = true)
        {
            foreach (var ps in Family(withChildren))
            {
                if (ps.isEmitting || ps.particleCount > 0)
                {
                    return true;
                }
            }
            return false;
        }

        public void Play(bool withChildren = true)
        {
            foreach (var ps in Family(withChildren))
            {
                ps.isPlaying = true;
                ps.isPaused = false;
                ps.isEmitting = true;
            }
        }

        public void Pause(bool withChildren = true)
        {
            foreach (var ps in Family(withChildren))
            {
                ps.isPaused = true;
                ps.isPlaying = false;
            }
        }

        public void Stop(bool withChildren = true, ParticleSystemStopBehavior stopBehavior = ParticleSystemStopBehavior.StopEmitting)
        {
            foreach (var ps in Family(withChildren))
            {
                ps.isPlaying = false;
                ps.isPaused = false;
                ps.isEmitting = false;
                ps.time = 0f;
                if (stopBehavior == ParticleSystemStopBehavior.StopEmittingAndClear)
                {
                    ps.particleCount = 0;
                }
            }
        }

        public void Clear(bool withChildren = true)
        {
            foreach (var ps in Family(withChildren))
            {
                ps.particleCount = 0;
            }
        }

        public void Emit(int count)
        {
            // Capped at the fixed k_MaxParticles rather than at the maximum set through main,
            // which is what Unity uses as its limit.
            particleCount = Math.Min(k_MaxParticles, particleCount + Math.Max(0, count));
        }

        /// <summary>Moves the clock on by t (from 0 when restarting) and leaves the system paused there, as Simulate does.</summary>
        public void Simulate(float t, bool withChildren = true, bool restart = true, bool fixedTimeStep = true)
        {
            // fixedTimeStep is ignored, and over t nothing is emitted, moved or aged, whereas
            // Unity's Simulate runs emission and the particles through that span of time.
            foreach (var ps in Family(withChildren))
            {
                ps.time = restart ? t : ps.time + t;
                ps.isPaused = true;
                ps.isPlaying = false;
            }
        }
    }

    public sealed partial class ParticleSystemRenderer : Renderer
    {
        Mesh[] m_Meshes = new Mesh[0];

        public ParticleSystemRenderSpace alignment { get; set; }
        public float cameraVelocityScale { get; set; }
        public float lengthScale { get; set; } = 2f;
        public float velocityScale { get; set; }
        public SpriteMaskInteraction maskInteraction { get; set; }
        public float maxParticleSize { get; set; } = 0.5f;
        public float minParticleSize { get; set; }
        public float normalDirection { get; set; } = 1f;
        public Vector3 pivot { get; set; }
        public ParticleSystemRenderMode renderMode { get; set; }
        public ParticleSystemSortMode sortMode { get; set; }
        public float sortingFudge { get; set; }
        public Material trailMaterial { get; set; }

        /// <summary>The default streams: position, normal, colour and UV.</summary>
        public int activeVertexStreamsCount
        {
            get { return 4; }
        }

        /// <summary>The first mesh; setting it makes it the only one.</summary>
        public Mesh mesh
        {
            get { return m_Meshes.Length == 0 ? null : m_Meshes[0]; }
            set { m_Meshes = value == null ? new Mesh[0] : new[] { value }; }
        }

        public int meshCount
        {
            get { return m_Meshes.Length; }
        }

        /// <summary>Copies as many meshes as fit into the array; returns how many were written.</summary>
        public int GetMeshes(Mesh[] meshes)
        {
            int n = meshes == null ? 0 : Math.Min(meshes.Length, m_Meshes.Length);
            if (n > 0)
            {
                Array.Copy(m_Meshes, meshes, n);
            }
            return n;
        }

        public void SetMeshes(Mesh[] meshes)
        {
            SetMeshes(meshes, meshes == null ? 0 : meshes.Length);
        }

        public void SetMeshes(Mesh[] meshes, int size)
        {
            m_Meshes = new Mesh[meshes == null ? 0 : Math.Max(0, Math.Min(size, meshes.Length))];
            if (m_Meshes.Length > 0)
            {
                Array.Copy(meshes, m_Meshes, m_Meshes.Length);
            }
        }
    }

    /// <summary>No particle collides with anything here: an event holds zeros and no collider.</summary>
    public partial struct ParticleCollisionEvent
    {
        Vector3 m_Intersection;
        Vector3 m_Normal;
        Vector3 m_Velocity;

        public Vector3 intersection
        {
            get { return m_Intersection; }
        }

        public Vector3 normal
        {
            get { return m_Normal; }
        }

        public Vector3 velocity
        {
            get { return m_Velocity; }
        }

        public Component colliderComponent
        {
            get { return null; }
        }
    }
}
