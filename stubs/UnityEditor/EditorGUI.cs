// A plain stand-in for Unity's editor API, so that this project's editor code runs without Unity.
// EditorGUI, EditorGUILayout, EditorGUIUtility and EditorStyles: nothing is drawn; a field keeps its
// value unless the host queued typed text (or a popup choice) for it, and then reports a change.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEditor
{
    public enum MouseCursor
    {
        Arrow,
        ResizeUpLeft,
        MoveArrow,
        ArrowMinus
    }

    public sealed partial class ColorPickerHDRConfig
    {
    }

    public sealed partial class EditorGUI
    {
        static readonly Stack<bool> s_ChangeChecks = new Stack<bool>();
        static readonly Stack<bool> s_Disabled = new Stack<bool>();

        public static int indentLevel { get; set; }

        internal static void ResetState()
        {
            s_ChangeChecks.Clear();
            s_Disabled.Clear();
            indentLevel = 0;
        }

        public static void BeginChangeCheck()
        {
            s_ChangeChecks.Push(GUI.changed);
            GUI.changed = false;
        }

        /// <summary>Whether a control changed since the matching BeginChangeCheck.</summary>
        public static bool EndChangeCheck()
        {
            bool changed = GUI.changed;
            GUI.changed = (s_ChangeChecks.Count > 0 && s_ChangeChecks.Pop()) || changed;
            return changed;
        }

        public static void BeginDisabledGroup(bool disabled)
        {
            s_Disabled.Push(GUI.enabled);
            GUI.enabled = GUI.enabled && !disabled;
        }

        public static void EndDisabledGroup()
        {
            GUI.enabled = s_Disabled.Count == 0 || s_Disabled.Pop();
        }

        public static void FocusTextInControl(string name)
        {
        }

        public static void LabelField(Rect position, string label, GUIStyle style)
        {
            GUI.Label(position, label, style);
        }

        public static string TextField(Rect position, string text)
        {
            return TakeText(text);
        }

        public static string TextArea(Rect position, string text, GUIStyle style)
        {
            return TakeText(text);
        }

        public static int IntField(Rect position, int value)
        {
            return (int)TakeNumber(value);
        }

        public static float FloatField(Rect position, float value)
        {
            return (float)TakeNumber(value);
        }

        public static bool Toggle(Rect position, bool value, GUIStyle style)
        {
            return GUI.Toggle(position, value, GUIContent.none, style);
        }

        public static Color ColorField(Rect position, Color value)
        {
            return value;
        }

        public static Color ColorField(Rect position, GUIContent label, Color value, bool showEyedropper, bool showAlpha, bool hdr, ColorPickerHDRConfig hdrConfig)
        {
            return value;
        }

        public static Enum EnumPopup(Rect position, Enum selected)
        {
            return TakeEnum(selected);
        }

        /// <summary>There are no assets to pick: the field keeps its object.</summary>
        public static Object ObjectField(Rect position, Object obj, Type objType, bool allowSceneObjects)
        {
            return obj;
        }

        internal static string TakeText(string text)
        {
            GUIInput.TakeText(ref text);
            GUIInput.Record("TextField", text);
            return text;
        }

        internal static double TakeNumber(double value)
        {
            GUIInput.TakeNumber(ref value);
            return value;
        }

        internal static Enum TakeEnum(Enum selected)
        {
            if (selected == null)
            {
                return null;
            }
            var names = new List<string>(Enum.GetNames(selected.GetType()));
            GUIInput.Record("Popup", selected.ToString());
            int chosen = GUIInput.TakeChoice(names);
            return chosen < 0 ? selected : (Enum)Enum.Parse(selected.GetType(), names[chosen]);
        }
    }

    /// <summary>Layout has no sizes to compute: a layout group's rect is empty.</summary>
    public sealed partial class EditorGUILayout
    {
        public static Rect BeginHorizontal(params GUILayoutOption[] options) { return Rect.zero; }
        public static Rect BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { return Rect.zero; }
        public static void EndHorizontal() { }
        public static Rect BeginVertical(params GUILayoutOption[] options) { return Rect.zero; }
        public static Rect BeginVertical(GUIStyle style, params GUILayoutOption[] options) { return Rect.zero; }
        public static void EndVertical() { }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
        public static void EndScrollView() { }
        public static void Separator() { }
        public static void Space() { }

        public static void LabelField(string label, params GUILayoutOption[] options) { GUI.Label(Rect.zero, label); }
        public static void LabelField(string label, GUIStyle style, params GUILayoutOption[] options) { GUI.Label(Rect.zero, label, style); }
        public static void LabelField(GUIContent label, GUIStyle style, params GUILayoutOption[] options) { GUI.Label(Rect.zero, label, style); }

        public static bool Foldout(bool foldout, string content, GUIStyle style) { return GUI.Toggle(Rect.zero, foldout, new GUIContent(content), style); }
        public static bool Foldout(bool foldout, GUIContent content, GUIStyle style) { return GUI.Toggle(Rect.zero, foldout, content, style); }
        public static bool Toggle(bool value, GUIStyle style, params GUILayoutOption[] options) { return GUI.Toggle(Rect.zero, value, GUIContent.none, style); }

        public static string TextField(string text, params GUILayoutOption[] options) { return EditorGUI.TakeText(text); }

        /// <summary>The typed text counts as entered (Enter pressed), so the change is reported at once.</summary>
        public static string DelayedTextField(string text, params GUILayoutOption[] options) { return EditorGUI.TakeText(text); }

        public static int IntField(int value, params GUILayoutOption[] options) { return (int)EditorGUI.TakeNumber(value); }
        public static float FloatField(float value, params GUILayoutOption[] options) { return (float)EditorGUI.TakeNumber(value); }
        public static Enum EnumPopup(Enum selected, params GUILayoutOption[] options) { return EditorGUI.TakeEnum(selected); }

        public static Color ColorField(Color value, params GUILayoutOption[] options) { return value; }
        public static Rect RectField(Rect value, params GUILayoutOption[] options) { return value; }
        public static Bounds BoundsField(Bounds value, params GUILayoutOption[] options) { return value; }
        public static Vector2 Vector2Field(GUIContent label, Vector2 value, params GUILayoutOption[] options) { return value; }
        public static Vector3 Vector3Field(GUIContent label, Vector3 value, params GUILayoutOption[] options) { return value; }

        /// <summary>There are no assets to pick: the field keeps its object.</summary>
        public static Object ObjectField(Object obj, Type objType, bool allowSceneObjects, params GUILayoutOption[] options) { return obj; }
        public static Object ObjectField(string label, Object obj, Type objType, bool allowSceneObjects, params GUILayoutOption[] options) { return obj; }
    }

    public sealed partial class EditorGUIUtility
    {
        static Texture2D s_WhiteTexture;

        public static Texture2D whiteTexture
        {
            get
            {
                if (s_WhiteTexture == null)
                {
                    s_WhiteTexture = new Texture2D(1, 1) { name = "WhiteTexture" };
                }
                return s_WhiteTexture;
            }
        }

        /// <summary>There is no mouse cursor to change.</summary>
        public static void AddCursorRect(Rect position, MouseCursor mouse)
        {
        }

        /// <summary>There are no assets to pick from: the picker picks nothing.</summary>
        public static void ShowObjectPicker<T>(Object obj, bool allowSceneObjects, string searchFilter, int controlID) where T : Object
        {
        }

        public static Object GetObjectPickerObject()
        {
            return null;
        }
    }

    public sealed partial class EditorStyles
    {
        public static GUIStyle miniButton { get; } = new GUIStyle { name = "miniButton" };
        public static GUIStyle popup { get; } = new GUIStyle { name = "MiniPopup" };
        public static GUIStyle textArea { get; } = new GUIStyle { name = "textArea" };
        public static GUIStyle colorField { get; } = new GUIStyle { name = "ColorField" };
    }
}
