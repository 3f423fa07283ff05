using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEditor;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    /// <summary>
    /// Popup listing the types of one kind (GlyphTypeFilter), narrowed by a search field; the chosen
    /// type is handed to the callback, the owner window repaints and the popup closes.
    /// </summary>
    public class GlyphTypeSelectionMenu : PopupWindowContent
    {
        private readonly EditorWindow owner;
        private readonly Action<Type> onTypeSelected;
        private readonly List<Type> types;
        private string searchText = string.Empty;
        private Vector2 scrollPosition;

        public GlyphTypeSelectionMenu(EditorWindow owner, Action<Type> onTypeSelected, GlyphTypeFilter filter)
        {
            this.owner = owner;
            this.onTypeSelected = onTypeSelected;
            types = GetTypes(filter);
        }

        public override Vector2 GetWindowSize()
        {
            return new Vector2(250f, 350f);
        }

        public override void OnGUI(Rect rect)
        {
            GUI.Box(rect, GUIContent.none, GlyphEditorUtility.UIPanelStyle);
            GUILayout.Space(6f);
            searchText = EditorGUILayout.TextField(searchText);
            scrollPosition = EditorGUILayout.BeginScrollView(scrollPosition);
            foreach (Type type in types)
            {
                if (searchText.Length > 0 && type.Name.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) < 0)
                {
                    continue;
                }
                if (GUILayout.Button(type.Name, GlyphEditorUtility.ContextMenuItem))
                {
                    onTypeSelected(type);
                    owner.Repaint();
                    editorWindow.Close();
                    break;
                }
            }
            EditorGUILayout.EndScrollView();
        }

        /// <summary>The value types that behaviour variables hold directly (GlyphBehaviour.GetVariableType).</summary>
        private static readonly Type[] baseTypes =
        {
            typeof(bool), typeof(int), typeof(float), typeof(string), typeof(Vector2), typeof(Vector3),
            typeof(Quaternion), typeof(Color), typeof(Rect), typeof(Bounds), typeof(Plane), typeof(Ray),
            typeof(Ray2D), typeof(RaycastHit), typeof(RaycastHit2D), typeof(AnimatorClipInfo),
        };

        /// <summary>
        /// The types of a kind, by name: Base lists the plain variable types; the others are read
        /// from the engine and from the assemblies written against it (the editor's own excluded):
        /// components, other engine objects, enums, or all classes and structs outside this
        /// project's runtime (UserTypes). None lists all of them.
        /// </summary>
        public static List<Type> GetTypes(GlyphTypeFilter filter)
        {
            var result = new List<Type>();
            if (filter == GlyphTypeFilter.Base || filter == GlyphTypeFilter.None)
            {
                result.AddRange(baseTypes);
            }
            if (filter != GlyphTypeFilter.Base)
            {
                Assembly engine = typeof(UnityEngine.Object).Assembly;
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    bool onEngine = assembly == engine || Array.Exists(assembly.GetReferencedAssemblies(), a => a.Name == engine.GetName().Name);
                    if (!onEngine || assembly == typeof(GlyphTypeSelectionMenu).Assembly || assembly == typeof(UnityEditor.Editor).Assembly)
                    {
                        continue;
                    }
                    foreach (Type type in assembly.GetExportedTypes())
                    {
                        if (type.IsGenericType || result.Contains(type) || !Fits(type, filter, assembly == typeof(GlyphNode).Assembly))
                        {
                            continue;
                        }
                        result.Add(type);
                    }
                }
            }
            result.Sort((a, b) => string.Compare(a.Name, b.Name, StringComparison.Ordinal));
            return result;
        }

        private static bool Fits(Type type, GlyphTypeFilter filter, bool isRuntime)
        {
            bool isObject = type.IsSubclassOf(typeof(UnityEngine.Object));
            bool isComponent = type.IsSubclassOf(typeof(Component));
            bool isPlain = (type.IsClass || (type.IsValueType && !type.IsEnum)) && !type.IsSubclassOf(typeof(Delegate)) && !type.IsSubclassOf(typeof(Attribute));
            switch (filter)
            {
                case GlyphTypeFilter.Components: return isComponent;
                case GlyphTypeFilter.Objects: return isObject && !isComponent;
                case GlyphTypeFilter.Enums: return type.IsEnum;
                case GlyphTypeFilter.UserTypes: return isPlain && !isRuntime;
                default: return isPlain || type.IsEnum;
            }
        }
    }
}
