// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// The UI area's types that the runtime node the editor names (the button's OnClick event) needs:
// the UI button's click event; to go when the UI area's stand-ins are in.
using System.Collections.Generic;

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
