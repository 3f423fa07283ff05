// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Engine types of other areas that the editor (and the runtime nodes it names) call: textures,
// fonts, contact points, Application, Resources, the UI button's click event, the active scene.
// Only what the editor needs, to be joined with those areas' own declarations.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public partial class Texture : Object
    {
    }

    public partial class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
        }
    }

    public partial class Font : Object
    {
    }

    public partial class TextAsset : Object
    {
    }

    public partial struct ContactPoint
    {
    }

    public partial struct ContactPoint2D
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

namespace UnityEngine.Events
{
    [Serializable]
    public partial class UnityEvent
    {
        readonly List<UnityAction> m_Listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            m_Listeners.Add(call);
        }
    }
}

namespace UnityEngine.EventSystems
{
    public partial class UIBehaviour : MonoBehaviour
    {
    }
}

namespace UnityEngine.UI
{
    public partial class Selectable : UnityEngine.EventSystems.UIBehaviour
    {
    }

    public partial class Button : Selectable
    {
        [Serializable]
        public partial class ButtonClickedEvent : UnityEngine.Events.UnityEvent
        {
        }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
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
