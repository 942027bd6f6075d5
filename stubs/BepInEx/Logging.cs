// Working replacement for the mod loader's logging: named log sources writing "[Level:Source] text" lines.
using System;
using System.Collections.Generic;

namespace BepInEx.Logging
{
    public enum LogLevel { None = 0, Fatal = 1, Error = 2, Warning = 4, Message = 8, Info = 16, Debug = 32, All = 63 }

    public static class Logger
    {
        /// <summary>Every line logged, for the Host and tests to read.</summary>
        public static readonly List<string> Lines = new List<string>();
        public static Action<string> Output = System.Console.WriteLine;

        public static ManualLogSource CreateLogSource(string sourceName) => new ManualLogSource(sourceName);

        internal static void Write(string line)
        {
            lock (Lines) Lines.Add(line);
            Output?.Invoke(line);
        }
    }

    public class ManualLogSource
    {
        public ManualLogSource(string sourceName) => SourceName = sourceName;

        public string SourceName { get; }

        /// <summary>
        /// Each call writes its line straight to Lines and Output at every level, unlike BepInEx,
        /// which hands each entry to its registered log listeners and their level filters.
        /// </summary>
        public void Log(LogLevel level, object data) => Logger.Write($"[{level,-7}:{SourceName,10}] {data}");
        public void LogFatal(object data) => Log(LogLevel.Fatal, data);
        public void LogError(object data) => Log(LogLevel.Error, data);
        public void LogWarning(object data) => Log(LogLevel.Warning, data);
        public void LogMessage(object data) => Log(LogLevel.Message, data);
        public void LogInfo(object data) => Log(LogLevel.Info, data);
        public void LogDebug(object data) => Log(LogLevel.Debug, data);
    }
}
