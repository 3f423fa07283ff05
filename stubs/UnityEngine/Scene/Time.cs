// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Time: its values come from the host's frame loop (BeginFrame, BeginFixedStep).
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public partial class Time
    {
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        static float s_TimeScale = 1f;
        static float s_FixedDeltaTime = 0.02f;
        static float s_MaximumDeltaTime = 0.3333333f;
        static float s_LevelLoadTime;

        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float smoothDeltaTime { get; private set; }
        public static float fixedTime { get; private set; }
        public static float fixedUnscaledTime { get; private set; }
        public static float fixedUnscaledDeltaTime { get; private set; }
        public static int frameCount { get; private set; }
        public static bool inFixedTimeStep { get; private set; }
        public static int captureFramerate { get; set; }
        public static float maximumParticleDeltaTime { get; set; } = 0.03f;

        public static float timeSinceLevelLoad
        {
            get { return time - s_LevelLoadTime; }
        }

        public static float realtimeSinceStartup
        {
            get { return (float)s_Clock.Elapsed.TotalSeconds; }
        }

        public static float timeScale
        {
            get { return s_TimeScale; }
            set { s_TimeScale = Mathf.Max(0f, value); }
        }

        public static float fixedDeltaTime
        {
            get { return s_FixedDeltaTime; }
            set { s_FixedDeltaTime = Mathf.Max(0.0001f, value); }
        }

        public static float maximumDeltaTime
        {
            get { return s_MaximumDeltaTime; }
            set { s_MaximumDeltaTime = Mathf.Max(s_FixedDeltaTime, value); }
        }

        /// <summary>The host starts a frame that lasted unscaledDelta seconds.</summary>
        internal static void BeginFrame(float unscaledDelta)
        {
            inFixedTimeStep = false;
            frameCount++;
            unscaledDeltaTime = unscaledDelta;
            unscaledTime += unscaledDelta;
            deltaTime = Mathf.Min(unscaledDelta, s_MaximumDeltaTime) * s_TimeScale;
            time += deltaTime;
            smoothDeltaTime = frameCount == 1 ? deltaTime : Mathf.Lerp(smoothDeltaTime, deltaTime, 0.2f);
        }

        /// <summary>The host runs one fixed step; deltaTime reads fixedDeltaTime inside it.</summary>
        internal static void BeginFixedStep()
        {
            inFixedTimeStep = true;
            // In Unity each fixed step adds fixedDeltaTime to fixedTime, deltaTime reads
            // fixedDeltaTime, and timeScale only changes how many steps run; here both are scaled
            // by timeScale.
            fixedTime += s_FixedDeltaTime * s_TimeScale;
            fixedUnscaledDeltaTime = s_FixedDeltaTime;
            fixedUnscaledTime += s_FixedDeltaTime;
            deltaTime = s_FixedDeltaTime * s_TimeScale;
        }
    }
}
