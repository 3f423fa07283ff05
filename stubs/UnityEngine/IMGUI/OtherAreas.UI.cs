// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// The UI area's types that the editor and the runtime nodes it names need: text anchor and font
// style (GUI styles keep them), Font, and the UI button's click event; to go when the UI area's
// stand-ins are in.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TextAnchor
    {
        UpperLeft,
        UpperCenter,
        UpperRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        LowerLeft,
        LowerCenter,
        LowerRight
    }

    public enum FontStyle
    {
        Normal,
        Bold,
        Italic,
        BoldAndItalic
    }

    public partial class Font : Object
    {
    }
}

namespace UnityEngine.Events
{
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
        public partial class ButtonClickedEvent : UnityEngine.Events.UnityEvent
        {
        }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    }
}
