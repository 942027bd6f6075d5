// Stand-in for the engine's static services (Debug, Time, Application, RenderSettings) and renderers.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static partial class Debug
    {
        /// <summary>Every line logged, with its level, for the Host and tests to read.</summary>
        public static readonly List<string> Lines = new List<string>();
        public static Action<string> Output = Console.WriteLine;

        private static void Write(string level, object message)
        {
            string line = level + message;
            Lines.Add(line);
            Output?.Invoke(line);
        }

        public static void Log(object message) => Write("", message);
        public static void LogWarning(object message) => Write("Warning: ", message);
        public static void LogError(object message) => Write("Error: ", message);
        public static void LogException(Exception e) => Write("Exception: ", e);
    }

    public static partial class Time
    {
        public static float deltaTime = 1f / 50f;
        public static float time { get; private set; }
        /// <summary>
        /// realtimeSinceStartup and unscaledTime follow the simulated time, not the wall clock as
        /// in the engine.
        /// </summary>
        public static float realtimeSinceStartup => time;
        public static float unscaledTime => time;
        public static int frameCount => PlayerLoop.FrameCount;

        internal static void Advance() => time += deltaTime;
    }

    public static partial class Application
    {
        public static string productName = "Valheim";
        public static string version = "0.0.0";
        public static string persistentDataPath = System.IO.Path.GetTempPath();
        public static bool isBatchMode = true;
        /// <summary>
        /// Quit does nothing here, where the engine closes the player.
        /// </summary>
        public static void Quit() { }
    }

    public static partial class RenderSettings
    {
        public static bool fog = true;
        public static float fogDensity;
        public static Color fogColor;
    }

    public partial class Renderer : Component
    {
        public bool enabled = true;
    }

    public partial class MeshRenderer : Renderer { }
}
