// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// The scene area's types that the editor needs: KeyCode, Application's play mode and data path,
// Resources (with the editor's icons: any image under a Resources folder of the project's Assets
// loads as a blank texture), TextAsset, and the active scene's root objects; to go when the scene
// area's stand-ins are in.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Tab = 9,
        Return = 13,
        Escape = 27,
        Space = 32,
        A = 97,
        B,
        C,
        D,
        E,
        F,
        G,
        H,
        I,
        J,
        K,
        L,
        M,
        N,
        O,
        P,
        Q,
        R,
        S,
        T,
        U,
        V,
        W,
        X,
        Y,
        Z,
        Delete = 127,
        UpArrow = 273,
        DownArrow,
        RightArrow,
        LeftArrow
    }

    public partial class TextAsset : Object
    {
    }

    public static partial class Application
    {
        /// <summary>True in the player; the editor host sets it false.</summary>
        public static bool isPlaying { get; internal set; } = true;

        /// <summary>The Assets folder under the working folder (the project's folder, as in Unity).</summary>
        public static string dataPath
        {
            get { return Path.GetFullPath("Assets").Replace('\\', '/'); }
        }
    }

    public sealed partial class Resources
    {
        /// <summary>
        /// The asset of that path (without extension) in a Resources folder under the Assets
        /// folder, or null. An image file loads as a texture named after it; its pixels are not
        /// read, since nothing is drawn.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            if (!Directory.Exists(Application.dataPath) || !typeof(T).IsAssignableFrom(typeof(Texture2D)))
            {
                return null;
            }
            foreach (var dir in Directory.EnumerateDirectories(Application.dataPath, "Resources", SearchOption.AllDirectories))
            {
                string folder = Path.GetDirectoryName(Path.Combine(dir, path));
                if (!Directory.Exists(folder))
                {
                    continue;
                }
                foreach (var file in Directory.EnumerateFiles(folder, Path.GetFileName(path) + ".*"))
                {
                    string ext = Path.GetExtension(file).ToLowerInvariant();
                    if (ext == ".png" || ext == ".jpg" || ext == ".tga" || ext == ".psd")
                    {
                        return (T)(Object)new Texture2D(1, 1) { name = Path.GetFileNameWithoutExtension(file) };
                    }
                }
            }
            return null;
        }

        /// <summary>The engine's built-in assets (fonts) always exist.</summary>
        public static T GetBuiltinResource<T>(string path) where T : Object
        {
            var asset = (T)Activator.CreateInstance(typeof(T), true);
            asset.name = Path.GetFileNameWithoutExtension(path);
            return asset;
        }

        public static T[] FindObjectsOfTypeAll<T>() where T : Object
        {
            var found = new List<T>();
            foreach (var obj in Object.AllLiveObjects())
            {
                if (obj is T)
                {
                    found.Add((T)obj);
                }
            }
            return found.ToArray();
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public partial struct Scene
    {
        /// <summary>The live objects that have no parent.</summary>
        public GameObject[] GetRootGameObjects()
        {
            var roots = new List<GameObject>();
            foreach (var go in GameObject.AllGameObjects())
            {
                if (go.transform.parent == null)
                {
                    roots.Add(go);
                }
            }
            return roots.ToArray();
        }
    }

    public static partial class SceneManager
    {
        /// <summary>There is one scene: every live object is in it.</summary>
        public static Scene GetActiveScene()
        {
            return new Scene();
        }
    }
}
