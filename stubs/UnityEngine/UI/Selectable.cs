// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Selectable and its settings (Navigation, ColorBlock, SpriteState, AnimationTriggers): selection and navigation work on the object model; no transition is drawn.
using System;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [Serializable]
    public partial struct Navigation
    {
        [Flags]
        public enum Mode
        {
            None = 0,
            Horizontal = 1,
            Vertical = 2,
            Automatic = 3,
            Explicit = 4
        }

        public Mode mode { get; set; }
        public Selectable selectOnUp { get; set; }
        public Selectable selectOnDown { get; set; }
        public Selectable selectOnLeft { get; set; }
        public Selectable selectOnRight { get; set; }

        public static Navigation defaultNavigation
        {
            get { return new Navigation { mode = Mode.Automatic }; }
        }
    }

    [Serializable]
    public partial struct ColorBlock
    {
        public Color normalColor { get; set; }
        public Color highlightedColor { get; set; }
        public Color pressedColor { get; set; }
        public Color disabledColor { get; set; }
        public float colorMultiplier { get; set; }
        public float fadeDuration { get; set; }

        public static ColorBlock defaultColorBlock
        {
            get
            {
                return new ColorBlock
                {
                    normalColor = new Color32(255, 255, 255, 255),
                    highlightedColor = new Color32(245, 245, 245, 255),
                    pressedColor = new Color32(200, 200, 200, 255),
                    disabledColor = new Color32(200, 200, 200, 128),
                    colorMultiplier = 1f,
                    fadeDuration = 0.1f
                };
            }
        }
    }

    [Serializable]
    public partial struct SpriteState
    {
        public Sprite highlightedSprite { get; set; }
        public Sprite pressedSprite { get; set; }
        public Sprite disabledSprite { get; set; }
    }

    [Serializable]
    public partial class AnimationTriggers
    {
        public string normalTrigger { get; set; } = "Normal";
        public string highlightedTrigger { get; set; } = "Highlighted";
        public string pressedTrigger { get; set; } = "Pressed";
        public string disabledTrigger { get; set; } = "Disabled";
    }

    public partial class Selectable : UIBehaviour, ISelectHandler, IDeselectHandler
    {
        public enum Transition
        {
            None = 0,
            ColorTint = 1,
            SpriteSwap = 2,
            Animation = 3
        }

        bool m_Interactable = true;

        public Navigation navigation { get; set; } = Navigation.defaultNavigation;
        public Transition transition { get; set; } = Transition.ColorTint;
        public ColorBlock colors { get; set; } = ColorBlock.defaultColorBlock;
        public SpriteState spriteState { get; set; }
        public AnimationTriggers animationTriggers { get; set; } = new AnimationTriggers();
        public Graphic targetGraphic { get; set; }

        public bool interactable
        {
            get { return m_Interactable; }
            set
            {
                m_Interactable = value;
                // a selectable that can no longer be used gives up the selection
                if (!value && EventSystem.current != null && EventSystem.current.currentSelectedGameObject == gameObject)
                {
                    EventSystem.current.SetSelectedGameObject(null);
                }
            }
        }

        public Image image
        {
            get { return targetGraphic as Image; }
            set { targetGraphic = value; }
        }

        public Animator animator
        {
            get { return GetComponent<Animator>(); }
        }

        public virtual bool IsInteractable()
        {
            // Unity also returns false when a parent CanvasGroup turns interaction off; only this
            // component's own flag counts in this stub.
            return m_Interactable;
        }

        public virtual void Select()
        {
            if (EventSystem.current == null || EventSystem.current.alreadySelecting)
            {
                return;
            }
            EventSystem.current.SetSelectedGameObject(gameObject);
        }

        /// <summary>
        /// The active, interactable selectable that lies most nearly in that direction from this one
        /// (by transform position), nearer ones first.
        /// </summary>
        public Selectable FindSelectable(Vector3 dir)
        {
            dir = dir.normalized;
            Vector3 pos = transform.position;
            float maxScore = Mathf.NegativeInfinity;
            Selectable bestPick = null;
            foreach (var sel in FindObjectsOfType<Selectable>())
            {
                if (sel == this || !sel.isActiveAndEnabled || !sel.IsInteractable() || sel.navigation.mode == Navigation.Mode.None)
                {
                    continue;
                }
                // Unity measures from the edge of this selectable's rectangle in the move
                // direction to the centre of each candidate's rectangle; this stub uses the two
                // transform positions.
                Vector3 myVector = sel.transform.position - pos;
                float dot = Vector3.Dot(dir, myVector);
                if (dot <= 0)
                {
                    continue;
                }
                float score = dot / myVector.sqrMagnitude;
                if (score > maxScore)
                {
                    maxScore = score;
                    bestPick = sel;
                }
            }
            return bestPick;
        }

        public virtual Selectable FindSelectableOnLeft()
        {
            return AlongValueAxis(true) ? null : FindOn(navigation.selectOnLeft, Navigation.Mode.Horizontal, Vector3.left);
        }

        public virtual Selectable FindSelectableOnRight()
        {
            return AlongValueAxis(true) ? null : FindOn(navigation.selectOnRight, Navigation.Mode.Horizontal, Vector3.right);
        }

        public virtual Selectable FindSelectableOnUp()
        {
            return AlongValueAxis(false) ? null : FindOn(navigation.selectOnUp, Navigation.Mode.Vertical, Vector3.up);
        }

        public virtual Selectable FindSelectableOnDown()
        {
            return AlongValueAxis(false) ? null : FindOn(navigation.selectOnDown, Navigation.Mode.Vertical, Vector3.down);
        }

        /// <summary>
        /// A slider or scrollbar steps its value along its own axis (true: horizontal); in
        /// automatic navigation, moves that way change its value, not the selection.
        /// </summary>
        internal virtual bool? valueAxis
        {
            get { return null; }
        }

        internal virtual void StepValue(float sign)
        {
        }

        bool AlongValueAxis(bool horizontalMove)
        {
            return navigation.mode == Navigation.Mode.Automatic && valueAxis == horizontalMove;
        }

        Selectable FindOn(Selectable explicitPick, Navigation.Mode axis, Vector3 dir)
        {
            if (navigation.mode == Navigation.Mode.Explicit)
            {
                return explicitPick;
            }
            if ((navigation.mode & axis) != 0)
            {
                return FindSelectable(transform.rotation * dir);
            }
            return null;
        }

        /// <summary>
        /// Moves the selection to the selectable found in the direction of the move; a move along a
        /// slider's or scrollbar's axis with no selectable that way steps its value instead.
        /// </summary>
        public virtual void OnMove(AxisEventData eventData)
        {
            Selectable sel = null;
            switch (eventData.moveDir)
            {
                case MoveDirection.Right: sel = FindSelectableOnRight(); break;
                case MoveDirection.Up: sel = FindSelectableOnUp(); break;
                case MoveDirection.Left: sel = FindSelectableOnLeft(); break;
                case MoveDirection.Down: sel = FindSelectableOnDown(); break;
            }
            bool horizontalMove = eventData.moveDir == MoveDirection.Left || eventData.moveDir == MoveDirection.Right;
            if (sel == null && Usable() && valueAxis == horizontalMove)
            {
                StepValue(eventData.moveDir == MoveDirection.Right || eventData.moveDir == MoveDirection.Up ? 1f : -1f);
            }
            else if (sel != null && sel.IsActive())
            {
                eventData.selectedObject = sel.gameObject;
            }
        }

        /// <summary>A left press selects this object, where it can be used and navigated to.</summary>
        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }
            if (IsInteractable() && navigation.mode != Navigation.Mode.None && EventSystem.current != null)
            {
                EventSystem.current.SetSelectedGameObject(gameObject, eventData);
            }
        }

        /// <summary>
        /// Empty here, as are the enter, exit, select and deselect handlers; Unity's Selectable
        /// records pointer and selection state in them and plays the transition for the new state,
        /// so no colour, sprite or animation change happens in this stub.
        /// </summary>
        public virtual void OnPointerUp(PointerEventData eventData)
        {
        }

        public virtual void OnPointerEnter(PointerEventData eventData)
        {
        }

        public virtual void OnPointerExit(PointerEventData eventData)
        {
        }

        public virtual void OnSelect(BaseEventData eventData)
        {
        }

        public virtual void OnDeselect(BaseEventData eventData)
        {
        }

        protected bool Usable()
        {
            return IsActive() && IsInteractable();
        }
    }
}
