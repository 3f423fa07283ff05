// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Resources loads text assets from the Assets/Resources folder under the working folder (there is
// no importer for other kinds) and makes built-in assets (the editor GUI's font) new by name; no
// asset bundle can be read, so every bundle load fails.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public partial class TextAsset : Object
    {
        byte[] m_Bytes = new byte[0];

        public TextAsset()
        {
        }

        internal TextAsset(byte[] bytes)
        {
            m_Bytes = bytes;
        }

        public string text
        {
            get { return Encoding.UTF8.GetString(m_Bytes); }
        }

        public byte[] bytes
        {
            get { return (byte[])m_Bytes.Clone(); }
        }

        public override string ToString()
        {
            return text;
        }
    }

    public partial class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public partial class Resources
    {
        static readonly HashSet<string> s_TextExtensions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            ".txt", ".json", ".xml", ".csv", ".yaml", ".html", ".htm", ".bytes", ".fnt", ".md"
        };

        static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();

        static readonly HashSet<string> s_ImageExtensions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            ".png", ".jpg", ".jpeg", ".tga", ".psd"
        };

        /// <summary>Every folder named Resources under the project's Assets folder, as Unity merges them.</summary>
        static string[] Roots
        {
            get
            {
                return Directory.Exists(Application.dataPath)
                    ? Directory.GetDirectories(Application.dataPath, "Resources", SearchOption.AllDirectories)
                    : new string[0];
            }
        }

        /// <summary>The asset files under the folder (or the file) at path, each with its path relative to Resources, less its extension.</summary>
        static List<KeyValuePair<string, string>> Files(string path, bool folder)
        {
            var found = new List<KeyValuePair<string, string>>();
            string wanted = path.Replace('\\', '/').Trim('/');
            foreach (var root in Roots)
            foreach (var file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
            {
                // Only text and image files are ever found here, so loading a prefab, material or
                // audio clip by its path gives null, while Unity finds every imported asset under
                // Resources.
                if (!s_TextExtensions.Contains(Path.GetExtension(file)) && !s_ImageExtensions.Contains(Path.GetExtension(file)))
                {
                    continue;
                }
                string relative = Path.GetRelativePath(root, file).Replace('\\', '/');
                relative = relative.Substring(0, relative.Length - Path.GetExtension(file).Length);
                if (relative == wanted || (folder && (wanted.Length == 0 || relative.StartsWith(wanted + "/"))))
                {
                    found.Add(new KeyValuePair<string, string>(relative, file));
                }
            }
            found.Sort((a, b) => string.CompareOrdinal(a.Key, b.Key));
            return found;
        }

        /// <summary>The same asset object on each load, until it is unloaded.</summary>
        static Object LoadFile(string relative, string file)
        {
            Object asset;
            if (!s_Loaded.TryGetValue(relative, out asset) || asset == null)
            {
                // an image is a texture; with no image decoder it is a blank 1x1 one
                asset = s_ImageExtensions.Contains(Path.GetExtension(file))
                    ? (Object)new Texture2D(1, 1)
                    : new TextAsset(File.ReadAllBytes(file));
                asset.name = Path.GetFileNameWithoutExtension(file);
                s_Loaded[relative] = asset;
            }
            return asset;
        }

        public static Object Load(string path)
        {
            var files = Files(path, false);
            return files.Count == 0 ? null : LoadFile(files[0].Key, files[0].Value);
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            // Only the first file found for the path is tested against the type, so another file
            // of the same name with a matching type is not tried, unlike Unity, which picks the
            // asset of the requested type.
            var asset = Load(path);
            return systemTypeInstance.IsInstanceOfType(asset) ? asset : null;
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object[] LoadAll(string path)
        {
            var assets = new List<Object>();
            foreach (var f in Files(path, true))
            {
                assets.Add(LoadFile(f.Key, f.Value));
            }
            return assets.ToArray();
        }

        public static ResourceRequest LoadAsync(string path)
        {
            // The asset is loaded before this returns and the request is already done, unlike
            // Unity, where the load runs in the background and completes on a later frame.
            return new ResourceRequest { asset = Load(path), isDone = true, progress = 1f };
        }

        /// <summary>Forgets the loaded asset; the next load reads its file again.</summary>
        public static void UnloadAsset(Object assetToUnload)
        {
            foreach (var pair in new List<KeyValuePair<string, Object>>(s_Loaded))
            {
                if (ReferenceEquals(pair.Value, assetToUnload))
                {
                    s_Loaded.Remove(pair.Key);
                }
            }
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // Nothing is freed here; Unity unloads the assets that are no longer referenced.
            return AsyncOperation.Done();
        }

        /// <summary>Every live object of the type, active or not.</summary>
        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            return Object.AllLiveObjects().FindAll(type.IsInstanceOfType).ToArray();
        }

        public static T[] FindObjectsOfTypeAll<T>() where T : Object
        {
            return Array.ConvertAll(FindObjectsOfTypeAll(typeof(T)), o => (T)o);
        }

        /// <summary>The engine's built-in assets (fonts) always exist: a new one of that name.</summary>
        public static T GetBuiltinResource<T>(string path) where T : Object
        {
            // Any path gives an object, and each call a new one, whereas Unity returns the same
            // built-in asset every time and null with an error for an unknown path.
            var asset = (T)Activator.CreateInstance(typeof(T), true);
            asset.name = Path.GetFileNameWithoutExtension(path);
            return asset;
        }
    }

    public partial struct Hash128
    {
    }

    public partial struct CachedAssetBundle
    {
        public string name { get; set; }

        public Hash128 hash { get; set; }
    }

    public partial class AssetBundleRequest : AsyncOperation
    {
        public Object[] allAssets { get; internal set; }
    }

    public partial class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }
    }

    /// <summary>No asset bundle can be read here: every load fails (null), and a bundle holds nothing.</summary>
    public partial class AssetBundle : Object
    {
        AssetBundle()
        {
        }

        public Object mainAsset
        {
            get { return null; }
        }

        public bool isStreamedSceneAssetBundle
        {
            get { return false; }
        }

        public static AssetBundle LoadFromFile(string path, uint crc = 0, ulong offset = 0)
        {
            // Unity reads the bundle archive here; this stub logs an error and gives null for
            // every path.
            Debug.LogError("Unable to read the AssetBundle archive file: " + path);
            return null;
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc = 0, ulong offset = 0)
        {
            return new AssetBundleCreateRequest { assetBundle = LoadFromFile(path, crc, offset), isDone = true, progress = 1f };
        }

        public static AssetBundle LoadFromMemory(byte[] binary, uint crc = 0)
        {
            Debug.LogError("Unable to read the AssetBundle from memory.");
            return null;
        }

        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary, uint crc = 0)
        {
            return new AssetBundleCreateRequest { assetBundle = LoadFromMemory(binary, crc), isDone = true, progress = 1f };
        }

        public static void UnloadAllAssetBundles(bool unloadAllObjects)
        {
            foreach (var bundle in Resources.FindObjectsOfTypeAll(typeof(AssetBundle)))
            {
                DestroyImmediate(bundle);
            }
        }

        public bool Contains(string name)
        {
            return false;
        }

        public string[] GetAllAssetNames()
        {
            return new string[0];
        }

        public string[] GetAllScenePaths()
        {
            return new string[0];
        }

        public Object LoadAsset(string name)
        {
            return null;
        }

        public Object[] LoadAssetWithSubAssets(string name)
        {
            return new Object[0];
        }

        public Object[] LoadAllAssets()
        {
            return new Object[0];
        }

        public AssetBundleRequest LoadAssetAsync(string name)
        {
            return EmptyRequest();
        }

        public AssetBundleRequest LoadAssetWithSubAssetsAsync(string name)
        {
            return EmptyRequest();
        }

        public AssetBundleRequest LoadAllAssetsAsync()
        {
            return EmptyRequest();
        }

        static AssetBundleRequest EmptyRequest()
        {
            return new AssetBundleRequest { allAssets = new Object[0], isDone = true, progress = 1f };
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            DestroyImmediate(this);
        }
    }
}
