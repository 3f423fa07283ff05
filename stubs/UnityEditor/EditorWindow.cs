// A plain stand-in for Unity's editor API, so that this project's editor code runs without Unity.
// EditorWindow, PopupWindow and PopupWindowContent: the open windows, which the host repaints by
// calling their OnGUI (nothing is drawn; the GUI answers the input that the host queued).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Object = UnityEngine.Object;

[assembly: InternalsVisibleTo("Example")]

namespace UnityEditor
{
    public partial class EditorWindow : ScriptableObject
    {
        static readonly List<EditorWindow> s_Open = new List<EditorWindow>();

        public Rect position { get; set; } = new Rect(0f, 0f, 1280f, 720f);

        public GUIContent titleContent { get; set; } = new GUIContent();

        public bool autoRepaintOnSceneChange { get; set; }

        /// <summary>The window shown or focused last.</summary>
        public static EditorWindow focusedWindow { get; private set; }

        /// <summary>The open windows, in the order they opened.</summary>
        internal static EditorWindow[] openWindows
        {
            get { return s_Open.ToArray(); }
        }

        /// <summary>The open window of that type, or a new one, shown and focused.</summary>
        public static EditorWindow GetWindow(Type t, bool utility, string title)
        {
            EditorWindow window = s_Open.Find(w => w.GetType() == t);
            if (window == null)
            {
                window = (EditorWindow)CreateInstance(t);
                window.titleContent = new GUIContent(title ?? t.Name);
            }
            window.Show();
            return window;
        }

        public static T GetWindow<T>() where T : EditorWindow
        {
            return (T)GetWindow(typeof(T), false, null);
        }

        public static T GetWindow<T>(bool utility, string title) where T : EditorWindow
        {
            return (T)GetWindow(typeof(T), utility, title);
        }

        public void Show()
        {
            if (!s_Open.Contains(this))
            {
                s_Open.Add(this);
            }
            Focus();
        }

        public void Focus()
        {
            if (focusedWindow == this)
            {
                return;
            }
            if (focusedWindow != null)
            {
                Message(focusedWindow, "OnLostFocus");
            }
            focusedWindow = this;
            Message(this, "OnFocus");
        }

        /// <summary>The host repaints every open window each frame.</summary>
        public void Repaint()
        {
        }

        /// <summary>Closes and destroys the window (OnDisable, then OnDestroy).</summary>
        public void Close()
        {
            if (!s_Open.Remove(this))
            {
                return;
            }
            if (focusedWindow == this)
            {
                focusedWindow = s_Open.Count > 0 ? s_Open[s_Open.Count - 1] : null;
            }
            Message(this, "OnDisable");
            Message(this, "OnDestroy");
            DestroyImmediate(this);
        }

        /// <summary>The host's frame for one window: its Update message.</summary>
        internal void SendUpdate()
        {
            Message(this, "Update");
        }

        /// <summary>
        /// The host's repaint of one window: a fresh GUI state and event, then OnGUI. While a popup
        /// is open, the other windows draw but take no input.
        /// </summary>
        internal void Paint()
        {
            GUIInput.BeginPass();
            // An open popup takes the user's input; the windows under it get none.
            GUIInput.Blocked = !(this is PopupWindow) && s_Open.Exists(w => w is PopupWindow);
            GUI.ResetState();
            EditorGUI.ResetState();
            Event.current = new Event { type = EventType.Repaint };
            Message(this, "OnGUI");
        }

        /// <summary>Tells every open window that the selection changed.</summary>
        internal static void SelectionChanged()
        {
            foreach (var w in s_Open.ToArray())
            {
                Message(w, "OnSelectionChange");
            }
        }

        /// <summary>
        /// Calls the instance method of that name that takes no argument, declared on the object's
        /// class or a base (any access), as Unity sends its messages; what it throws is logged.
        /// </summary>
        internal static bool Message(object target, string name)
        {
            for (var t = target.GetType(); t != null && t != typeof(ScriptableObject); t = t.BaseType)
            {
                var m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null)
                {
                    try
                    {
                        m.Invoke(target, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        Debug.LogException(e.InnerException);
                    }
                    return true;
                }
            }
            return false;
        }
    }

    public abstract partial class PopupWindowContent
    {
        public EditorWindow editorWindow { get; internal set; }

        public abstract void OnGUI(Rect rect);

        public virtual Vector2 GetWindowSize()
        {
            return new Vector2(200f, 200f);
        }

        public virtual void OnOpen()
        {
        }

        public virtual void OnClose()
        {
        }
    }

    /// <summary>A small window that shows one PopupWindowContent; one is open at a time.</summary>
    public partial class PopupWindow : EditorWindow
    {
        PopupWindowContent m_Content;

        public static void Show(Rect activatorRect, PopupWindowContent windowContent)
        {
            foreach (var open in openWindows)
            {
                if (open is PopupWindow)
                {
                    open.Close();
                }
            }
            var popup = CreateInstance<PopupWindow>();
            popup.m_Content = windowContent;
            popup.titleContent = new GUIContent(windowContent.GetType().Name);
            popup.position = new Rect(activatorRect.position, windowContent.GetWindowSize());
            windowContent.editorWindow = popup;
            popup.Show();
            windowContent.OnOpen();
        }

        void OnGUI()
        {
            m_Content.OnGUI(new Rect(Vector2.zero, m_Content.GetWindowSize()));
        }

        void OnDisable()
        {
            m_Content.OnClose();
        }
    }
}
