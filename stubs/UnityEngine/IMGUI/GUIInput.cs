// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// The user's queued input that the GUI controls answer (there is no mouse or keyboard), and the
// record of the controls drawn in the current pass.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// The host queues what the user does, in order: press the button (or toggle, or foldout) with
    /// this label, type this text into the next text field, choose this item of the next popup or
    /// menu that offers it. Each control answers only the action at the head of the queue; with
    /// nothing queued a button is not pressed and a field keeps its value. A press ends the pass
    /// (one click is one event), so what follows waits for the next repaint.
    /// </summary>
    internal static class GUIInput
    {
        internal enum Kind
        {
            Press,
            Type,
            Choose
        }

        internal struct Action
        {
            public Kind kind;
            public string text;

            public override string ToString()
            {
                return kind + " \"" + text + "\"";
            }
        }

        static readonly List<Action> s_Queue = new List<Action>();
        static bool s_PressedThisPass;

        /// <summary>Set for a pass whose window the user can't reach (a popup is open over it).</summary>
        internal static bool Blocked;

        /// <summary>Told of each queued action as a control takes it (the host reports it).</summary>
        internal static System.Action<Action> Taken;

        /// <summary>What the controls of the current pass showed ("Button: Activate", ...).</summary>
        internal static readonly List<string> Drawn = new List<string>();

        internal static void Press(string label) { s_Queue.Add(new Action { kind = Kind.Press, text = label }); }
        internal static void Type(string text) { s_Queue.Add(new Action { kind = Kind.Type, text = text }); }
        internal static void Choose(string item) { s_Queue.Add(new Action { kind = Kind.Choose, text = item }); }

        internal static IList<Action> Pending
        {
            get { return s_Queue.AsReadOnly(); }
        }

        internal static void Clear()
        {
            s_Queue.Clear();
            Drawn.Clear();
            s_PressedThisPass = false;
        }

        /// <summary>The host starts a GUI pass: the record restarts and a new click may come.</summary>
        internal static void BeginPass()
        {
            s_PressedThisPass = false;
            Blocked = false;
            Drawn.Clear();
        }

        internal static void Record(string kind, string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                Drawn.Add(kind + ": " + text);
            }
        }

        static void Take()
        {
            var a = s_Queue[0];
            s_Queue.RemoveAt(0);
            GUI.changed = true;
            if (Taken != null)
            {
                Taken(a);
            }
        }

        static bool Head(Kind kind, out Action action)
        {
            action = default(Action);
            if (Blocked || s_Queue.Count == 0 || s_Queue[0].kind != kind)
            {
                return false;
            }
            action = s_Queue[0];
            return true;
        }

        /// <summary>A clickable control labelled so (text or tooltip): pressed when the head asks for it.</summary>
        internal static bool TakePress(GUIContent content)
        {
            Action a;
            if (content == null || s_PressedThisPass || !GUI.enabled || !Head(Kind.Press, out a))
            {
                return false;
            }
            if (a.text != content.text && a.text != content.tooltip)
            {
                return false;
            }
            s_PressedThisPass = true;
            Take();
            return true;
        }

        /// <summary>A text field: takes the typed text at the head of the queue.</summary>
        internal static bool TakeText(ref string value)
        {
            Action a;
            if (!GUI.enabled || !Head(Kind.Type, out a))
            {
                return false;
            }
            value = a.text;
            Take();
            return true;
        }

        /// <summary>A number field: takes the typed text only when it reads as a number.</summary>
        internal static bool TakeNumber(ref double value)
        {
            Action a;
            double parsed;
            if (!GUI.enabled || !Head(Kind.Type, out a) ||
                !double.TryParse(a.text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out parsed))
            {
                return false;
            }
            value = parsed;
            Take();
            return true;
        }

        /// <summary>A popup or menu: answers the index of the chosen item when it offers it, else -1.</summary>
        internal static int TakeChoice(IList<string> options)
        {
            Action a;
            if (options == null || !GUI.enabled || !Head(Kind.Choose, out a))
            {
                return -1;
            }
            for (int i = 0; i < options.Count; i++)
            {
                // an item of a menu path ("Events/Start") is chosen by its whole path or by its last part
                if (options[i] == a.text || (options[i] != null && options[i].EndsWith("/" + a.text)))
                {
                    Take();
                    return i;
                }
            }
            return -1;
        }
    }
}
