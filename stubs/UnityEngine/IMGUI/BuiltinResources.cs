// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Resources' built-in assets, which the editor's GUI styles ask for (their font).
using System;
using System.IO;

namespace UnityEngine
{
    public partial class Resources
    {
        /// <summary>The engine's built-in assets (fonts) always exist: a new one of that name.</summary>
        public static T GetBuiltinResource<T>(string path) where T : Object
        {
            var asset = (T)Activator.CreateInstance(typeof(T), true);
            asset.name = Path.GetFileNameWithoutExtension(path);
            return asset;
        }
    }
}
