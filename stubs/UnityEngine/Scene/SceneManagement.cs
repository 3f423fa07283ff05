// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Scenes: the loaded scenes and the active one; game objects belong to the scene of their root.
// No scene is in the build settings, so loading one by name or index fails as Unity does.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1
    }

    [Serializable]
    public partial struct Scene : IEquatable<Scene>
    {
        internal int m_Handle;

        SceneManager.Loaded Data
        {
            get { return SceneManager.Find(m_Handle); }
        }

        public bool IsValid()
        {
            // A scene is valid here exactly when it is loaded; in Unity a scene that is still
            // loading is valid while its isLoaded is false.
            return Data != null;
        }

        public string name
        {
            get { return Data == null ? null : Data.name; }
            set
            {
                if (Data != null)
                {
                    Data.name = value;
                }
            }
        }

        public string path
        {
            get { return Data == null ? null : Data.path; }
        }

        public int buildIndex
        {
            get { return Data == null ? -1 : Data.buildIndex; }
        }

        public bool isLoaded
        {
            get { return Data != null; }
        }

        /// <summary>A player never edits a scene, so it is never dirty.</summary>
        public bool isDirty
        {
            get { return false; }
        }

        public int rootCount
        {
            get { return GetRootGameObjects().Length; }
        }

        public GameObject[] GetRootGameObjects()
        {
            var roots = new List<GameObject>();
            GetRootGameObjects(roots);
            return roots.ToArray();
        }

        public void GetRootGameObjects(List<GameObject> rootGameObjects)
        {
            if (!IsValid())
            {
                throw new ArgumentException("The scene is invalid.");
            }
            rootGameObjects.Clear();
            foreach (var go in GameObject.AllGameObjects())
            {
                if (go.transform.parent == null && go.m_SceneHandle == m_Handle)
                {
                    rootGameObjects.Add(go);
                }
            }
        }

        public static bool operator ==(Scene lhs, Scene rhs)
        {
            return lhs.m_Handle == rhs.m_Handle;
        }

        public static bool operator !=(Scene lhs, Scene rhs)
        {
            return lhs.m_Handle != rhs.m_Handle;
        }

        public bool Equals(Scene other)
        {
            return m_Handle == other.m_Handle;
        }

        public override bool Equals(object other)
        {
            return other is Scene && Equals((Scene)other);
        }

        public override int GetHashCode()
        {
            return m_Handle;
        }
    }

    public partial class SceneManager
    {
        internal sealed class Loaded
        {
            public int handle;
            public string name;
            public string path;
            public int buildIndex;
        }

        static readonly List<Loaded> s_Loaded = new List<Loaded>();
        static int s_NextHandle;
        static int s_Active;

        /// <summary>The player starts in one scene, active until another is set.</summary>
        static void StartScene()
        {
            if (s_Loaded.Count == 0)
            {
                s_Active = Add("Untitled", string.Empty, -1).handle;
            }
        }

        static List<Loaded> All
        {
            get
            {
                StartScene();
                return s_Loaded;
            }
        }

        /// <summary>While the host loads a scene, components are added without messages, as Unity loads them.</summary>
        internal static bool loading;

        /// <summary>The host's part: the scene file that it loads becomes the active scene, named after the file.</summary>
        internal static void Open(string path)
        {
            s_Active = Add(System.IO.Path.GetFileNameWithoutExtension(path), path, -1).handle;
        }

        /// <summary>The scene that new objects go to.</summary>
        internal static int ActiveHandle
        {
            get
            {
                StartScene();
                return s_Active;
            }
        }

        static Loaded Add(string name, string path, int buildIndex)
        {
            var scene = new Loaded { handle = ++s_NextHandle, name = name, path = path, buildIndex = buildIndex };
            s_Loaded.Add(scene);
            return scene;
        }

        internal static Loaded Find(int handle)
        {
            return All.Find(s => s.handle == handle);
        }

        static Scene Of(Loaded data)
        {
            return new Scene { m_Handle = data == null ? 0 : data.handle };
        }

        public static int sceneCount
        {
            get { return All.Count; }
        }

        /// <summary>The build settings hold no scene here.</summary>
        public static int sceneCountInBuildSettings
        {
            get { return 0; }
        }

        public static Scene GetActiveScene()
        {
            return Of(Find(ActiveHandle));
        }

        public static bool SetActiveScene(Scene scene)
        {
            if (!scene.IsValid())
            {
                throw new ArgumentException("SceneManager.SetActiveScene failed; invalid scene");
            }
            s_Active = scene.m_Handle;
            return true;
        }

        public static Scene GetSceneAt(int index)
        {
            if (index < 0 || index >= sceneCount)
            {
                throw new ArgumentException("Index out of range: " + index);
            }
            return Of(All[index]);
        }

        public static Scene GetSceneByName(string name)
        {
            // Only the name is compared; Unity also accepts the scene's path here.
            return Of(All.Find(s => s.name == name));
        }

        public static Scene GetSceneByPath(string scenePath)
        {
            return Of(All.Find(s => s.path == scenePath));
        }

        public static Scene GetSceneByBuildIndex(int buildIndex)
        {
            return Of(buildIndex < 0 ? null : All.Find(s => s.buildIndex == buildIndex));
        }

        public static Scene CreateScene(string sceneName)
        {
            if (string.IsNullOrEmpty(sceneName) || GetSceneByName(sceneName).IsValid())
            {
                throw new ArgumentException("A scene named '" + sceneName + "' can't be created: the name is empty or already used.");
            }
            return Of(Add(sceneName, string.Empty, -1));
        }

        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            NotInBuild("'" + sceneName + "'");
        }

        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single)
        {
            NotInBuild("with build index " + sceneBuildIndex);
        }

        /// <summary>Unity answers null when the scene can't be loaded.</summary>
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            NotInBuild("'" + sceneName + "'");
            return null;
        }

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single)
        {
            NotInBuild("with build index " + sceneBuildIndex);
            return null;
        }

        static void NotInBuild(string scene)
        {
            Debug.LogError("Scene " + scene + " couldn't be loaded because it has not been added to the build settings.");
        }

        /// <summary>Destroys the scene's objects and drops it; the last loaded scene can't be unloaded (null).</summary>
        public static AsyncOperation UnloadSceneAsync(Scene scene)
        {
            if (!scene.IsValid() || sceneCount < 2)
            {
                return null;
            }
            // The scene is removed at once and the returned operation is already done, unlike
            // Unity, where unloading finishes on a later frame.
            foreach (var root in scene.GetRootGameObjects())
            {
                Object.Destroy(root);
            }
            s_Loaded.Remove(Find(scene.m_Handle));
            if (s_Active == scene.m_Handle)
            {
                s_Active = s_Loaded[0].handle;
            }
            return AsyncOperation.Done();
        }

        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            return UnloadSceneAsync(GetSceneByName(sceneName));
        }

        public static AsyncOperation UnloadSceneAsync(int sceneBuildIndex)
        {
            return UnloadSceneAsync(GetSceneByBuildIndex(sceneBuildIndex));
        }

        public static void MoveGameObjectToScene(GameObject go, Scene scene)
        {
            if (go == null || !scene.IsValid())
            {
                throw new ArgumentException(go == null ? "The GameObject is null." : "The scene is invalid.");
            }
            if (go.transform.parent != null)
            {
                throw new ArgumentException("Gameobject is not a root in a scene");
            }
            go.m_SceneHandle = scene.m_Handle;
        }

        /// <summary>Moves every root object of the source into the destination, then unloads the source.</summary>
        public static void MergeScenes(Scene sourceScene, Scene destinationScene)
        {
            if (!sourceScene.IsValid() || !destinationScene.IsValid() || sourceScene == destinationScene)
            {
                throw new ArgumentException("MergeScenes needs two different valid scenes.");
            }
            foreach (var root in sourceScene.GetRootGameObjects())
            {
                root.m_SceneHandle = destinationScene.m_Handle;
            }
            UnloadSceneAsync(sourceScene);
        }
    }
}

namespace UnityEngine
{
    /// <summary>An operation that has finished by the time it is returned (nothing here loads in the background).</summary>
    public partial class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }

        public float progress { get; internal set; }

        internal static AsyncOperation Done()
        {
            return new AsyncOperation { isDone = true, progress = 1f };
        }
    }
}
