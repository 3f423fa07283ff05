// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Event: the GUI event of the current pass. There is no mouse or keyboard, so the host's passes
// are plain layout and repaint events unless it hands in another one.
using System;

namespace UnityEngine
{
    public enum EventType
    {
        MouseDown = 0,
        MouseUp = 1,
        MouseMove = 2,
        MouseDrag = 3,
        KeyDown = 4,
        KeyUp = 5,
        ScrollWheel = 6,
        Repaint = 7,
        Layout = 8,
        DragUpdated = 9,
        DragPerform = 10,
        DragExited = 15,
        Ignore = 11,
        Used = 12,
        ValidateCommand = 13,
        ExecuteCommand = 14,
        ContextClick = 16
    }

    public partial class Event
    {
        static Event s_Current;

        public Event()
        {
        }

        /// <summary>The event being handled; the host sets it for each pass.</summary>
        public static Event current
        {
            get { return s_Current; }
            set { s_Current = value; }
        }

        public EventType type { get; set; } = EventType.Repaint;
        public Vector2 mousePosition { get; set; }
        public Vector2 delta { get; set; }
        public int button { get; set; }
        public KeyCode keyCode { get; set; }
        public bool shift { get; set; }
        public bool control { get; set; }
        public bool alt { get; set; }
        public string commandName { get; set; } = string.Empty;

        public bool isMouse
        {
            get
            {
                return type == EventType.MouseDown || type == EventType.MouseUp || type == EventType.MouseMove ||
                       type == EventType.MouseDrag || type == EventType.ContextClick;
            }
        }

        public bool isKey
        {
            get { return type == EventType.KeyDown || type == EventType.KeyUp; }
        }

        /// <summary>A control that took the event marks it used, so later controls skip it.</summary>
        public void Use()
        {
            if (type != EventType.Repaint && type != EventType.Layout)
            {
                type = EventType.Used;
            }
        }

        /// <summary>Without a hot control every control sees the event as it is.</summary>
        public EventType GetTypeForControl(int controlID)
        {
            return type;
        }
    }
}
