using UnityEngine;



namespace MiveRel.GlyphHammer.Editor
{
    #region Event

    /// <summary>
    /// Static front for Event.current that maps mouse, key and scroll events to an EventType and
    /// consumes them with Use(), so a later caller in the same pass sees the event as already
    /// taken.
    /// </summary>
    public static class GlyphEditorEvent
    {
        /// <summary> Fixing bug regarding mouse click when editor has just been loaded.... Like really stupid bug.. </summary>
        static bool wasDragged;
        /// <summary> static interface for Event.current.<para />
        /// For mouse and keys the data is format into an EventType. <para />
        /// each event that is resolved is consumed.. <para />
        /// if you need an event, be sure to catch it in the appropriate order 
        /// </summary>
        public static EventType GetEvent(bool catchDragMouseUp = false)
        {
            EventType t = EventType.Ignore;
            try
            {
                // Any mouse type not listed (e.g. move) falls through to Ignore and is not
                // consumed.
                if (Event.current.isMouse)
                {
                    switch (Event.current.type)
                    {
                        case EventType.MouseDown:
                            Event.current.Use();
                            return EventType.MouseDown;
                        case EventType.MouseUp:
                            Event.current.Use();
                            // The drag flag is cleared on release unless the caller asks to keep
                            // it; it is not cleared for callers passing true.
                            if (!catchDragMouseUp && wasDragged) { wasDragged = false; }
                            // A right-button release is reported as ContextClick instead of
                            // MouseUp, so callers waiting for MouseUp never see button 1.
                            return MouseButton.RIGHT == Event.current.button ? EventType.ContextClick : EventType.MouseUp;
                        case EventType.MouseDrag:
                            Event.current.Use();
                            // Right-button drags do not set the flag, keeping context clicks apart
                            // from drags.
                            if(Event.current.button != MouseButton.RIGHT) { wasDragged = true; }
                            return EventType.MouseDrag;
                    }
                }
                else if (Event.current.isKey)
                {
                    switch (Event.current.type)
                    {
                        case EventType.KeyDown:
                            Event.current.Use();
                            return EventType.KeyDown;
                        case EventType.KeyUp:
                            Event.current.Use();
                            return EventType.KeyUp;
                    }
                }
                else if (EventType.ScrollWheel == Event.current.type)
                {
                    Event.current.Use();
                    return EventType.ScrollWheel;
                }
                t = EventType.Ignore;
            }
            catch
            {
                throw;
            }
            return t;
        }

        public static Event current { get { return Event.current; } }
        public static Vector2 mousePosition { get { return current.mousePosition; } }
        public static int button { get { return current.button; } }
        public static KeyCode keyCode { get { return current.keyCode; } }
        public static bool control { get { return current.control; } }
        public static bool alt { get { return current.alt; } }
        public static bool shift { get { return current.shift; } }
        public static Vector2 delta { get { return current.delta; } }
    }
    #endregion
}
