// Stand-in for Unity's UnityEngine.Time: game time, scaled by timeScale, advances only with the
// stand-in's frame loop (UnityEngine.StandIn.Step); realtimeSinceStartup is the wall-clock time since
// this process started.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch s_clock = Stopwatch.StartNew();
        static readonly double s_startOffset = ProcessUptime();
        static float s_time, s_deltaTime, s_unscaledTime, s_timeScale = 1f;
        static int s_frameCount;

        public static float time { get { return s_time; } }
        public static float deltaTime { get { return s_deltaTime; } }
        public static float unscaledTime { get { return s_unscaledTime; } }
        public static int frameCount { get { return s_frameCount; } }
        public static float realtimeSinceStartup { get { return (float)(s_startOffset + s_clock.Elapsed.TotalSeconds); } }

        static double ProcessUptime()
        {
            try
            {
                using (Process p = Process.GetCurrentProcess())
                    return Math.Max(0.0, (DateTime.Now - p.StartTime).TotalSeconds);
            }
            catch (Exception e) when (e is InvalidOperationException || e is NotSupportedException || e is System.ComponentModel.Win32Exception)
            {
                return 0.0;
            }
        }

        public static float timeScale
        {
            get { return s_timeScale; }
            set { s_timeScale = value < 0f ? 0f : value; }
        }

        internal static void Advance(float unscaledDelta)
        {
            if (unscaledDelta < 0f) unscaledDelta = 0f;
            s_frameCount++;
            s_unscaledTime += unscaledDelta;
            // This stub applies no upper limit to the step, unlike Unity, which caps deltaTime at
            // Time.maximumDeltaTime (a third of a second by default).
            s_deltaTime = unscaledDelta * s_timeScale;
            s_time += s_deltaTime;
        }
    }
}
