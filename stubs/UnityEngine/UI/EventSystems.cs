// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// UnityEngine.EventSystems: event data, the event system's selection, event triggers; input modules and raycasters find no input and no hits.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    public enum MoveDirection
    {
        Left = 0,
        Up = 1,
        Right = 2,
        Down = 3,
        None = 4
    }

    public enum EventTriggerType
    {
        PointerEnter = 0,
        PointerExit = 1,
        PointerDown = 2,
        PointerUp = 3,
        PointerClick = 4,
        Drag = 5,
        Drop = 6,
        Scroll = 7,
        UpdateSelected = 8,
        Select = 9,
        Deselect = 10,
        Move = 11,
        InitializePotentialDrag = 12,
        BeginDrag = 13,
        EndDrag = 14,
        Submit = 15,
        Cancel = 16
    }

    public interface IEventSystemHandler
    {
    }

    public interface ISelectHandler : IEventSystemHandler
    {
        void OnSelect(BaseEventData eventData);
    }

    public interface IDeselectHandler : IEventSystemHandler
    {
        void OnDeselect(BaseEventData eventData);
    }

    public abstract partial class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive()
        {
            return isActiveAndEnabled;
        }
    }

    public abstract partial class AbstractEventData
    {
    }

    public partial class BaseEventData : AbstractEventData
    {
        readonly EventSystem m_EventSystem;

        public BaseEventData(EventSystem eventSystem)
        {
            m_EventSystem = eventSystem;
        }

        /// <summary>The event system's selected object; setting it selects through the event system.</summary>
        public GameObject selectedObject
        {
            get { return m_EventSystem.currentSelectedGameObject; }
            set { m_EventSystem.SetSelectedGameObject(value, this); }
        }
    }

    public partial class AxisEventData : BaseEventData
    {
        public AxisEventData(EventSystem eventSystem) : base(eventSystem)
        {
            moveVector = Vector2.zero;
            moveDir = MoveDirection.None;
        }

        public Vector2 moveVector { get; set; }
        public MoveDirection moveDir { get; set; }
    }

    public partial class PointerEventData : BaseEventData
    {
        public enum InputButton
        {
            Left = 0,
            Right = 1,
            Middle = 2
        }

        GameObject m_PointerPress;

        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }

        public GameObject pointerEnter { get; set; }
        public GameObject lastPress { get; private set; }
        public GameObject rawPointerPress { get; set; }
        public GameObject pointerDrag { get; set; }
        public RaycastResult pointerCurrentRaycast { get; set; }
        public RaycastResult pointerPressRaycast { get; set; }
        public int pointerId { get; set; } = -1;
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public Vector2 pressPosition { get; set; }
        public float clickTime { get; set; }
        public int clickCount { get; set; }
        public Vector2 scrollDelta { get; set; }
        public bool useDragThreshold { get; set; } = true;
        public bool dragging { get; set; }
        public InputButton button { get; set; }

        /// <summary>The pressed object; a new one moves the old one into lastPress.</summary>
        public GameObject pointerPress
        {
            get { return m_PointerPress; }
            set
            {
                if (m_PointerPress == value)
                {
                    return;
                }
                lastPress = m_PointerPress;
                m_PointerPress = value;
            }
        }

        public Camera enterEventCamera
        {
            get { return pointerCurrentRaycast.module == null ? null : pointerCurrentRaycast.module.eventCamera; }
        }

        public Camera pressEventCamera
        {
            get { return pointerPressRaycast.module == null ? null : pointerPressRaycast.module.eventCamera; }
        }

        public bool IsPointerMoving()
        {
            return delta.sqrMagnitude > 0f;
        }

        public bool IsScrolling()
        {
            return scrollDelta.sqrMagnitude > 0f;
        }
    }

    public partial struct RaycastResult
    {
        GameObject m_GameObject;

        public BaseRaycaster module;
        public float distance;
        public float index;
        public int depth;
        public int sortingLayer;
        public int sortingOrder;
        public Vector3 worldPosition;
        public Vector3 worldNormal;
        public Vector2 screenPosition;

        public GameObject gameObject
        {
            get { return m_GameObject; }
            set { m_GameObject = value; }
        }

        public bool isValid
        {
            get { return module != null && gameObject != null; }
        }

        public void Clear()
        {
            this = default(RaycastResult);
        }
    }

    public abstract partial class BaseRaycaster : UIBehaviour
    {
        public abstract Camera eventCamera { get; }
    }

    /// <summary>Casts rays from its camera into the physics world: there is none, so it hits nothing.</summary>
    public partial class PhysicsRaycaster : BaseRaycaster
    {
        int m_MaxRayIntersections;

        public LayerMask eventMask { get; set; } = -1;

        public override Camera eventCamera
        {
            // In this stub only a Camera on this same object counts, whereas Unity falls back to
            // Camera.main when there is none; here a missing camera makes depth 0xFFFFFF and
            // finalEventMask -1.
            get { return GetComponent<Camera>(); }
        }

        public virtual int depth
        {
            get { return eventCamera != null ? (int)eventCamera.depth : 0xFFFFFF; }
        }

        public int finalEventMask
        {
            get { return eventCamera != null ? eventCamera.cullingMask & eventMask : -1; }
        }

        public int maxRayIntersections
        {
            get { return m_MaxRayIntersections; }
            set { m_MaxRayIntersections = value; }
        }
    }

    /// <summary>Keeps track of the selected object; the first enabled event system is the current one.</summary>
    public partial class EventSystem : UIBehaviour
    {
        static EventSystem s_Current;

        GameObject m_CurrentSelected;
        readonly List<BaseInputModule> m_SystemInputModules = new List<BaseInputModule>();

        public static EventSystem current
        {
            get
            {
                if (s_Current == null || !s_Current.isActiveAndEnabled)
                {
                    s_Current = null;
                    foreach (var es in FindObjectsOfType<EventSystem>())
                    {
                        if (es.isActiveAndEnabled)
                        {
                            s_Current = es;
                            break;
                        }
                    }
                }
                return s_Current;
            }
            set { s_Current = value; }
        }

        public GameObject firstSelectedGameObject { get; set; }
        public bool sendNavigationEvents { get; set; } = true;
        public int pixelDragThreshold { get; set; } = 10;
        public bool alreadySelecting { get; private set; }

        public GameObject currentSelectedGameObject
        {
            get { return m_CurrentSelected; }
        }

        /// <summary>The application has the focus; nothing takes it away here.</summary>
        public bool isFocused
        {
            get { return true; }
        }

        /// <summary>Gathers the input modules on this object.</summary>
        public void UpdateModules()
        {
            m_SystemInputModules.Clear();
            foreach (var module in GetComponents<BaseInputModule>())
            {
                if (module.IsActive())
                {
                    m_SystemInputModules.Add(module);
                }
            }
        }

        /// <summary>There is no pointer over anything here.</summary>
        public bool IsPointerOverGameObject()
        {
            return false;
        }

        public bool IsPointerOverGameObject(int pointerId)
        {
            return false;
        }

        public void SetSelectedGameObject(GameObject selected)
        {
            SetSelectedGameObject(selected, new BaseEventData(this));
        }

        /// <summary>Deselects the old object and selects the new one, telling their select handlers.</summary>
        public void SetSelectedGameObject(GameObject selected, BaseEventData pointer)
        {
            if (alreadySelecting)
            {
                Debug.LogError("Attempting to select " + selected + "while already selecting an object.");
                return;
            }
            alreadySelecting = true;
            try
            {
                if (selected == m_CurrentSelected)
                {
                    return;
                }
                // This stub calls every deselect handler found on the object, and below every
                // select handler, including disabled or inactive components; Unity sends these
                // events only to components that are active and enabled.
                if (m_CurrentSelected != null)
                {
                    foreach (var h in m_CurrentSelected.GetComponents<IDeselectHandler>())
                    {
                        h.OnDeselect(pointer);
                    }
                }
                m_CurrentSelected = selected;
                if (m_CurrentSelected != null)
                {
                    foreach (var h in m_CurrentSelected.GetComponents<ISelectHandler>())
                    {
                        h.OnSelect(pointer);
                    }
                }
            }
            finally
            {
                alreadySelecting = false;
            }
        }
    }

    public abstract partial class BaseInputModule : UIBehaviour
    {
        public abstract void Process();

        public virtual bool IsModuleSupported()
        {
            return true;
        }

        public virtual bool ShouldActivateModule()
        {
            return enabled && gameObject.activeInHierarchy;
        }

        public virtual void ActivateModule()
        {
        }

        public virtual void DeactivateModule()
        {
        }

        public virtual void UpdateModule()
        {
        }
    }

    public abstract partial class PointerInputModule : BaseInputModule
    {
    }

    /// <summary>Reads the mouse, keyboard and touches: there are none here, so it sends no events.</summary>
    public partial class StandaloneInputModule : PointerInputModule
    {
        public string horizontalAxis { get; set; } = "Horizontal";
        public string verticalAxis { get; set; } = "Vertical";
        public string submitButton { get; set; } = "Submit";
        public string cancelButton { get; set; } = "Cancel";
        public float inputActionsPerSecond { get; set; } = 10f;
        public float repeatDelay { get; set; } = 0.5f;
        public bool forceModuleActive { get; set; }

        /// <summary>With no input, only a forced module wants to be active.</summary>
        public override bool ShouldActivateModule()
        {
            return base.ShouldActivateModule() && forceModuleActive;
        }

        public override void Process()
        {
        }
    }

    /// <summary>Calls the callbacks of its entries whose event type matches the event received.</summary>
    public partial class EventTrigger : MonoBehaviour, ISelectHandler, IDeselectHandler
    {
        [Serializable]
        public partial class TriggerEvent : UnityEvent<BaseEventData>
        {
        }

        [Serializable]
        public partial class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();
        }

        public List<Entry> triggers { get; set; } = new List<Entry>();

        void Execute(EventTriggerType id, BaseEventData eventData)
        {
            foreach (var entry in triggers.ToArray())
            {
                if (entry.eventID == id && entry.callback != null)
                {
                    entry.callback.Invoke(eventData);
                }
            }
        }

        /// <summary>
        /// In this stub only OnSelect and OnDeselect are ever reached by dispatch, through
        /// SetSelectedGameObject; the other handlers run only when called directly, whereas in
        /// Unity the input modules send them pointer, drag, move, submit and cancel events.
        /// </summary>
        public virtual void OnPointerEnter(PointerEventData eventData) { Execute(EventTriggerType.PointerEnter, eventData); }
        public virtual void OnPointerExit(PointerEventData eventData) { Execute(EventTriggerType.PointerExit, eventData); }
        public virtual void OnDrag(PointerEventData eventData) { Execute(EventTriggerType.Drag, eventData); }
        public virtual void OnDrop(PointerEventData eventData) { Execute(EventTriggerType.Drop, eventData); }
        public virtual void OnPointerDown(PointerEventData eventData) { Execute(EventTriggerType.PointerDown, eventData); }
        public virtual void OnPointerUp(PointerEventData eventData) { Execute(EventTriggerType.PointerUp, eventData); }
        public virtual void OnPointerClick(PointerEventData eventData) { Execute(EventTriggerType.PointerClick, eventData); }
        public virtual void OnSelect(BaseEventData eventData) { Execute(EventTriggerType.Select, eventData); }
        public virtual void OnDeselect(BaseEventData eventData) { Execute(EventTriggerType.Deselect, eventData); }
        public virtual void OnScroll(PointerEventData eventData) { Execute(EventTriggerType.Scroll, eventData); }
        public virtual void OnMove(AxisEventData eventData) { Execute(EventTriggerType.Move, eventData); }
        public virtual void OnUpdateSelected(BaseEventData eventData) { Execute(EventTriggerType.UpdateSelected, eventData); }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { Execute(EventTriggerType.InitializePotentialDrag, eventData); }
        public virtual void OnBeginDrag(PointerEventData eventData) { Execute(EventTriggerType.BeginDrag, eventData); }
        public virtual void OnEndDrag(PointerEventData eventData) { Execute(EventTriggerType.EndDrag, eventData); }
        public virtual void OnSubmit(BaseEventData eventData) { Execute(EventTriggerType.Submit, eventData); }
        public virtual void OnCancel(BaseEventData eventData) { Execute(EventTriggerType.Cancel, eventData); }
    }
}
