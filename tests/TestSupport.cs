using System;
using System.Collections.Generic;
using System.IO;
using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Collects what the engine logs while it is alive.</summary>
    public sealed class LogCapture : IDisposable
    {
        public readonly List<string> Lines = new List<string>();
        public readonly List<string> Errors = new List<string>();

        public LogCapture()
        {
            Application.logMessageReceived += OnLog;
        }

        void OnLog(string condition, string stackTrace, LogType type)
        {
            (type == LogType.Log ? Lines : Errors).Add(condition);
        }

        public void Dispose()
        {
            Application.logMessageReceived -= OnLog;
        }
    }

    public static class Repo
    {
        /// <summary>A path under the repository's root.</summary>
        public static string Path(string relative)
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (dir != null && !File.Exists(System.IO.Path.Combine(dir.FullName, "GlyphHammer.sln")))
            {
                dir = dir.Parent;
            }
            return System.IO.Path.Combine(dir.FullName, relative);
        }

        /// <summary>The first object of a scene shipped in example/Assets/Scenes, loaded as the player loads it.</summary>
        public static GameObject Scene(string name)
        {
            return Player.LoadScene(Path("example/Assets/Scenes/" + name + ".json"))[0];
        }
    }
}
