// A plain stand-in for Unity's editor API, so that this project's editor code runs without Unity.
// EditorPrefs (kept by key, in memory), the selection, Undo, the editor's update callback, asset
// and prefab queries (there are no assets or prefabs here), dialogs, and Handles (nothing drawn).
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEditor
{
    /// <summary>The editor's preferences, kept by key for the life of the process.</summary>
    public sealed partial class EditorPrefs
    {
        static readonly Dictionary<string, object> s_Values = new Dictionary<string, object>();

        public static bool HasKey(string key)
        {
            return s_Values.ContainsKey(key);
        }

        public static void DeleteKey(string key)
        {
            s_Values.Remove(key);
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            object v;
            return s_Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            s_Values[key] = value;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            object v;
            return s_Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            s_Values[key] = value;
        }
    }

    public sealed partial class Selection
    {
        static Object s_ActiveObject;

        /// <summary>Setting the selection tells the open windows (OnSelectionChange).</summary>
        public static Object activeObject
        {
            get { return s_ActiveObject; }
            set
            {
                s_ActiveObject = value;
                EditorWindow.SelectionChanged();
            }
        }

        public static GameObject activeGameObject
        {
            get
            {
                var component = s_ActiveObject as Component;
                return component != null ? component.gameObject : s_ActiveObject as GameObject;
            }
        }
    }

    /// <summary>There is no undo history: recording keeps nothing.</summary>
    public sealed partial class Undo
    {
        public static void RecordObject(Object objectToUndo, string name)
        {
        }

        public static void RegisterCreatedObjectUndo(Object objectToUndo, string name)
        {
        }
    }

    public sealed partial class EditorApplication
    {
        public delegate void CallbackFunction();

        /// <summary>Called on every editor frame (the host's frame loop).</summary>
        public static CallbackFunction update;
    }

    public sealed partial class EditorUtility
    {
        public static void SetDirty(Object target)
        {
        }

        public static void DisplayProgressBar(string title, string info, float progress)
        {
        }

        public static void ClearProgressBar()
        {
        }

        /// <summary>The dialog answers at once: the default name in the project's Assets folder.</summary>
        public static string SaveFilePanelInProject(string title, string defaultName, string extension, string message)
        {
            return "Assets/" + defaultName + (string.IsNullOrEmpty(extension) ? string.Empty : "." + extension);
        }
    }

    /// <summary>There are no imported assets here.</summary>
    public sealed partial class AssetDatabase
    {
        public static Object[] LoadAllAssetsAtPath(string assetPath)
        {
            return new Object[0];
        }

        public static void Refresh()
        {
        }
    }

    public enum PrefabType
    {
        None,
        Prefab,
        ModelPrefab,
        PrefabInstance,
        ModelPrefabInstance,
        MissingPrefabInstance,
        DisconnectedPrefabInstance,
        DisconnectedModelPrefabInstance
    }

    /// <summary>There are no prefab assets here: every object is a plain scene object.</summary>
    public sealed partial class PrefabUtility
    {
        public static PrefabType GetPrefabType(Object target)
        {
            return PrefabType.None;
        }
    }

    public sealed partial class GameObjectUtility
    {
        /// <summary>Parents the child in place under the parent (none leaves it), taking the parent's layer.</summary>
        public static void SetParentAndAlign(GameObject child, GameObject parent)
        {
            if (parent == null)
            {
                return;
            }
            child.transform.SetParent(parent.transform, false);
            child.transform.localPosition = Vector3.zero;
            child.transform.localRotation = Quaternion.identity;
            child.transform.localScale = Vector3.one;
            child.layer = parent.layer;
        }
    }

    /// <summary>Nothing is drawn.</summary>
    public sealed partial class Handles
    {
        public static void BeginGUI()
        {
        }

        public static void EndGUI()
        {
        }

        public static void DrawBezier(Vector3 startPosition, Vector3 endPosition, Vector3 startTangent, Vector3 endTangent, Color color, Texture2D texture, float width)
        {
        }

        public static void DrawSolidRectangleWithOutline(Rect rectangle, Color faceColor, Color outlineColor)
        {
        }
    }
}
