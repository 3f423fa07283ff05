// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// GUI, GUILayout and GUIUtility: nothing is drawn; the controls keep the GUI state (colours,
// enabled, changed), record what they show, and answer the input that the host queued (GUIInput).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ScaleMode
    {
        StretchToFill,
        ScaleAndCrop,
        ScaleToFit
    }

    public enum FocusType
    {
        Keyboard = 1,
        Passive = 2
    }

    public partial class GUI
    {
        public static Color color { get; set; } = Color.white;
        public static Color backgroundColor { get; set; } = Color.white;
        public static Color contentColor { get; set; } = Color.white;
        public static bool changed { get; set; }
        /// <summary>
        /// Usable at any time here; Unity throws when GUI.skin is read or set outside OnGUI.
        /// </summary>
        public static GUISkin skin { get; set; } = ScriptableObject.CreateInstance<GUISkin>();

        public static bool enabled { get; set; } = true;

        /// <summary>The host starts a pass: colours white, enabled, nothing changed.</summary>
        internal static void ResetState()
        {
            color = backgroundColor = contentColor = Color.white;
            enabled = true;
            changed = false;
            GUIUtility.hotControl = 0;
        }

        public static void Label(Rect position, string text) { Label(position, new GUIContent(text), null); }
        public static void Label(Rect position, string text, GUIStyle style) { Label(position, new GUIContent(text), style); }

        public static void Label(Rect position, GUIContent content, GUIStyle style)
        {
            GUIInput.Record("Label", content == null ? null : content.text);
        }

        public static void Box(Rect position, string text, GUIStyle style) { Box(position, new GUIContent(text), style); }

        public static void Box(Rect position, GUIContent content, GUIStyle style)
        {
            // A box is recorded under the kind Label, so Drawn does not tell it from a label, and
            // its position and style are ignored.
            GUIInput.Record("Label", content == null ? null : content.text);
        }

        public static bool Button(Rect position, string text) { return Button(position, new GUIContent(text), null); }
        public static bool Button(Rect position, string text, GUIStyle style) { return Button(position, new GUIContent(text), style); }

        /// <summary>Pressed only when the queued input presses it.</summary>
        public static bool Button(Rect position, GUIContent content, GUIStyle style)
        {
            // The rect and style play no part: whether it is pressed depends only on the queued
            // input, not on where a click lands as in Unity.
            GUIInput.Record("Button", content.text);
            return GUIInput.TakePress(content);
        }

        /// <summary>Flips when the queued input presses it.</summary>
        public static bool Toggle(Rect position, bool value, GUIContent content, GUIStyle style)
        {
            GUIInput.Record("Toggle", content.text);
            return GUIInput.TakePress(content) ? !value : value;
        }

        public static void DrawTexture(Rect position, Texture image) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { }
        public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords) { }

        public static void BeginGroup(Rect position) { }
        public static void BeginGroup(Rect position, GUIStyle style) { }
        public static void EndGroup() { }

        /// <summary>There is no keyboard focus to move.</summary>
        public static void SetNextControlName(string name) { }
        public static void FocusControl(string name) { }
    }

    public partial class GUILayoutOption
    {
        internal readonly string kind;
        internal readonly object value;

        internal GUILayoutOption(string kind, object value)
        {
            this.kind = kind;
            this.value = value;
        }
    }

    /// <summary>Layout has no sizes to compute: the layout calls draw what GUI draws.</summary>
    public partial class GUILayout
    {
        public static GUILayoutOption Width(float width) { return new GUILayoutOption("Width", width); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption("Height", height); }
        public static GUILayoutOption ExpandWidth(bool expand) { return new GUILayoutOption("ExpandWidth", expand); }

        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { GUI.Label(Rect.zero, text, style); }
        public static void Box(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { GUI.Box(Rect.zero, content, style); }

        public static bool Button(string text, params GUILayoutOption[] options) { return GUI.Button(Rect.zero, text); }
        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.Button(Rect.zero, text, style); }
        public static bool Button(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUI.Button(Rect.zero, content, style); }

        public static void Space(float pixels) { }
        public static void FlexibleSpace() { }

        public static void BeginArea(Rect screenRect, GUIStyle style) { }
        public static void EndArea() { }

        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }

        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void BeginVertical(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndVertical() { }
    }

    /// <summary>There is no layout pass: a rect asked for has the size asked for, at the origin.</summary>
    public partial class GUILayoutUtility
    {
        public static Rect GetRect(float width, float height, params GUILayoutOption[] options)
        {
            return new Rect(0f, 0f, width, height);
        }
    }

    public partial class GUIUtility
    {
        static int s_NextControlID;

        public static int hotControl { get; set; }

        public static int GetControlID(FocusType focus)
        {
            // The counter never restarts and the focus type is ignored, so a control gets a new ID
            // on every pass, unlike Unity, where a control keeps its ID from one event to the
            // next.
            return ++s_NextControlID;
        }
    }
}
