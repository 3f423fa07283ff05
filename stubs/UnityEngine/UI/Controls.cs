// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// The UI controls (Button, Toggle and ToggleGroup, Slider, Scrollbar, Dropdown, InputField, ScrollRect): values and their events work; nothing is drawn or dragged.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public partial class Button : Selectable
    {
        [Serializable]
        public partial class ButtonClickedEvent : UnityEvent
        {
        }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

        /// <summary>A left click presses the button.</summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }
            Press();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            // Unity also plays the pressed colour transition on submit; no transition is played
            // here.
            Press();
        }

        /// <summary>An active, interactable button calls its onClick listeners.</summary>
        void Press()
        {
            if (!Usable())
            {
                return;
            }
            onClick.Invoke();
        }
    }

    public partial class Toggle : Selectable
    {
        public enum ToggleTransition
        {
            None = 0,
            Fade = 1
        }

        [Serializable]
        public partial class ToggleEvent : UnityEvent<bool>
        {
        }

        bool m_IsOn;
        ToggleGroup m_Group;

        public ToggleTransition toggleTransition { get; set; } = ToggleTransition.Fade;

        public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();

        /// <summary>Setting a new value raises onValueChanged; setting the same value does nothing.</summary>
        public bool isOn
        {
            get { return m_IsOn; }
            set { Set(value, true); }
        }

        /// <summary>The group this toggle belongs to; joining a group while on turns the group's other toggles off.</summary>
        public ToggleGroup group
        {
            get { return m_Group; }
            set
            {
                if (m_Group != null)
                {
                    m_Group.UnregisterToggle(this);
                }
                m_Group = value;
                // Unlike Unity, which registers a toggle with its new group only while the toggle
                // is active, this registers it even when inactive.
                if (m_Group != null)
                {
                    m_Group.RegisterToggle(this);
                    if (m_IsOn && IsActive())
                    {
                        m_Group.NotifyToggleOn(this);
                    }
                }
            }
        }

        void Set(bool value, bool sendCallback)
        {
            if (m_IsOn == value)
            {
                return;
            }
            m_IsOn = value;
            if (m_Group != null && m_Group.isActiveAndEnabled && IsActive())
            {
                // in a group, turning on turns the others off; the last toggle on stays on unless the group allows none
                if (m_IsOn || (!m_Group.AnyTogglesOn() && !m_Group.allowSwitchOff))
                {
                    m_IsOn = true;
                    m_Group.NotifyToggleOn(this, sendCallback);
                }
            }
            // Unlike Unity, which raises onValueChanged after every change, this raises nothing
            // when the group forces the toggle back on: with allowSwitchOff false and A the only
            // toggle on, A.isOn = false leaves A on and sends no event, where Unity sends true.
            if (sendCallback && m_IsOn == value)
            {
                onValueChanged.Invoke(m_IsOn);
            }
        }

        internal void SetIsOnWithoutGroup(bool value, bool sendCallback)
        {
            if (m_IsOn == value)
            {
                return;
            }
            m_IsOn = value;
            if (sendCallback)
            {
                onValueChanged.Invoke(m_IsOn);
            }
        }

        void InternalToggle()
        {
            if (!Usable())
            {
                return;
            }
            isOn = !isOn;
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }
            InternalToggle();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            InternalToggle();
        }

        public virtual void Rebuild(CanvasUpdate executing)
        {
        }

        public virtual void LayoutComplete()
        {
        }

        public virtual void GraphicUpdateComplete()
        {
        }
    }

    public partial class ToggleGroup : UIBehaviour
    {
        readonly List<Toggle> m_Toggles = new List<Toggle>();

        public bool allowSwitchOff { get; set; }

        internal void RegisterToggle(Toggle toggle)
        {
            if (!m_Toggles.Contains(toggle))
            {
                m_Toggles.Add(toggle);
            }
        }

        internal void UnregisterToggle(Toggle toggle)
        {
            m_Toggles.Remove(toggle);
        }

        /// <summary>Turns every other toggle of the group off.</summary>
        internal void NotifyToggleOn(Toggle toggle, bool sendCallback = true)
        {
            // Unity first throws an ArgumentException when toggle is not in this group; no such
            // check is made here, so a toggle from outside turns every toggle of this group off.
            foreach (var t in m_Toggles.ToArray())
            {
                if (t != toggle)
                {
                    t.SetIsOnWithoutGroup(false, sendCallback);
                }
            }
        }

        public bool AnyTogglesOn()
        {
            return m_Toggles.Find(t => t.isOn) != null;
        }

        public void SetAllTogglesOff()
        {
            foreach (var t in m_Toggles.ToArray())
            {
                t.SetIsOnWithoutGroup(false, true);
            }
        }
    }

    public partial class Slider : Selectable
    {
        public enum Direction
        {
            LeftToRight = 0,
            RightToLeft = 1,
            BottomToTop = 2,
            TopToBottom = 3
        }

        [Serializable]
        public partial class SliderEvent : UnityEvent<float>
        {
        }

        float m_MinValue;
        float m_MaxValue = 1f;
        bool m_WholeNumbers;
        float m_Value;

        public Direction direction { get; set; }
        public RectTransform fillRect { get; set; }
        public RectTransform handleRect { get; set; }
        public SliderEvent onValueChanged { get; set; } = new SliderEvent();

        public float minValue
        {
            get { return m_MinValue; }
            set
            {
                if (m_MinValue != value)
                {
                    m_MinValue = value;
                    Set(m_Value, true);
                }
            }
        }

        public float maxValue
        {
            get { return m_MaxValue; }
            set
            {
                if (m_MaxValue != value)
                {
                    m_MaxValue = value;
                    Set(m_Value, true);
                }
            }
        }

        public bool wholeNumbers
        {
            get { return m_WholeNumbers; }
            set
            {
                if (m_WholeNumbers != value)
                {
                    m_WholeNumbers = value;
                    Set(m_Value, true);
                }
            }
        }

        /// <summary>Kept between minValue and maxValue (rounded for whole numbers); a change raises onValueChanged.</summary>
        public virtual float value
        {
            get { return wholeNumbers ? Mathf.Round(m_Value) : m_Value; }
            set { Set(value, true); }
        }

        public float normalizedValue
        {
            get { return Mathf.Approximately(minValue, maxValue) ? 0f : Mathf.InverseLerp(minValue, maxValue, value); }
            set { this.value = Mathf.Lerp(minValue, maxValue, value); }
        }

        float stepSize
        {
            get { return wholeNumbers ? 1f : (maxValue - minValue) * 0.1f; }
        }

        bool horizontal
        {
            get { return direction == Direction.LeftToRight || direction == Direction.RightToLeft; }
        }

        bool reverseValue
        {
            get { return direction == Direction.RightToLeft || direction == Direction.TopToBottom; }
        }

        internal override bool? valueAxis
        {
            get { return horizontal; }
        }

        internal override void StepValue(float sign)
        {
            Set(value + (reverseValue ? -sign : sign) * stepSize, true);
        }

        float ClampValue(float input)
        {
            float newValue = Mathf.Clamp(input, minValue, maxValue);
            return wholeNumbers ? Mathf.Round(newValue) : newValue;
        }

        protected virtual void Set(float input, bool sendCallback)
        {
            float newValue = ClampValue(input);
            if (m_Value == newValue)
            {
                return;
            }
            m_Value = newValue;
            if (sendCallback)
            {
                onValueChanged.Invoke(newValue);
            }
        }

        /// <summary>Dragging needs the slider's on-screen rectangle: nothing is laid out, so the value stays.</summary>
        public virtual void OnDrag(PointerEventData eventData)
        {
        }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
            eventData.useDragThreshold = false;
        }

        public virtual void Rebuild(CanvasUpdate executing)
        {
        }

        public virtual void LayoutComplete()
        {
        }

        public virtual void GraphicUpdateComplete()
        {
        }
    }

    public partial class Scrollbar : Selectable
    {
        public enum Direction
        {
            LeftToRight = 0,
            RightToLeft = 1,
            BottomToTop = 2,
            TopToBottom = 3
        }

        [Serializable]
        public partial class ScrollEvent : UnityEvent<float>
        {
        }

        float m_Value;
        float m_Size = 0.2f;
        int m_NumberOfSteps;

        public Direction direction { get; set; }
        public RectTransform handleRect { get; set; }
        public ScrollEvent onValueChanged { get; set; } = new ScrollEvent();

        /// <summary>Kept between 0 and 1, in steps where numberOfSteps is above 1; a change raises onValueChanged.</summary>
        public float value
        {
            get
            {
                float val = m_Value;
                if (m_NumberOfSteps > 1)
                {
                    val = Mathf.Round(val * (m_NumberOfSteps - 1)) / (m_NumberOfSteps - 1);
                }
                return val;
            }
            set { Set(value, true); }
        }

        public float size
        {
            get { return m_Size; }
            set { m_Size = Mathf.Clamp01(value); }
        }

        public int numberOfSteps
        {
            get { return m_NumberOfSteps; }
            set
            {
                m_NumberOfSteps = Mathf.Clamp(value, 0, 11);
                Set(m_Value, true);
            }
        }

        bool horizontal
        {
            get { return direction == Direction.LeftToRight || direction == Direction.RightToLeft; }
        }

        bool reverseValue
        {
            get { return direction == Direction.RightToLeft || direction == Direction.TopToBottom; }
        }

        internal override bool? valueAxis
        {
            get { return horizontal; }
        }

        internal override void StepValue(float sign)
        {
            Set(value + (reverseValue ? -sign : sign) * stepSize, true);
        }

        float stepSize
        {
            get { return m_NumberOfSteps > 1 ? 1f / (m_NumberOfSteps - 1) : 0.1f; }
        }

        void Set(float input, bool sendCallback)
        {
            float currentValue = value;
            m_Value = Mathf.Clamp01(input);
            if (currentValue == value)
            {
                return;
            }
            if (sendCallback)
            {
                onValueChanged.Invoke(value);
            }
        }

        /// <summary>Dragging needs the handle's on-screen rectangle: nothing is laid out, so the value stays.</summary>
        public virtual void OnBeginDrag(PointerEventData eventData)
        {
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
        }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
            eventData.useDragThreshold = false;
        }

        public virtual void Rebuild(CanvasUpdate executing)
        {
        }

        public virtual void LayoutComplete()
        {
        }

        public virtual void GraphicUpdateComplete()
        {
        }
    }

    public partial class Dropdown : Selectable
    {
        [Serializable]
        public partial class OptionData
        {
            [SerializeField] string m_Text;
            [SerializeField] Sprite m_Image;

            public string text { get { return m_Text; } set { m_Text = value; } }
            public Sprite image { get { return m_Image; } set { m_Image = value; } }
        }

        /// <summary>The options as Unity saves them: {"m_Options": [{"m_Text", "m_Image"}]}.</summary>
        [Serializable]
        public partial class OptionDataList
        {
            [SerializeField] List<OptionData> m_Options = new List<OptionData>();

            public List<OptionData> options { get { return m_Options; } set { m_Options = value; } }
        }

        [Serializable]
        public partial class DropdownEvent : UnityEvent<int>
        {
        }

        [SerializeField] OptionDataList m_Options = new OptionDataList();
        int m_Value;

        public RectTransform template { get; set; }
        public Text captionText { get; set; }
        public Image captionImage { get; set; }
        public Text itemText { get; set; }
        public Image itemImage { get; set; }
        public List<OptionData> options { get { return m_Options.options; } set { m_Options.options = value; } }
        public DropdownEvent onValueChanged { get; set; } = new DropdownEvent();

        /// <summary>The chosen option's index: a change (kept within the options) raises onValueChanged; with no options it stays.</summary>
        public int value
        {
            get { return m_Value; }
            set
            {
                if (value == m_Value || options.Count == 0)
                {
                    return;
                }
                m_Value = Mathf.Clamp(value, 0, options.Count - 1);
                RefreshShownValue();
                onValueChanged.Invoke(m_Value);
            }
        }

        /// <summary>Shows the chosen option's text and image in the caption.</summary>
        public void RefreshShownValue()
        {
            var data = options.Count > 0 ? options[Mathf.Clamp(m_Value, 0, options.Count - 1)] : null;
            if (captionText != null)
            {
                captionText.text = data != null && data.text != null ? data.text : string.Empty;
            }
            if (captionImage != null)
            {
                captionImage.sprite = data != null ? data.image : null;
                captionImage.enabled = captionImage.sprite != null;
            }
        }

        public void ClearOptions()
        {
            options.Clear();
            m_Value = 0;
            RefreshShownValue();
        }

        /// <summary>The list of options is a drawn popup: none is shown here.</summary>
        public void Show()
        {
        }

        public void Hide()
        {
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            Show();
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
            Show();
        }

        public virtual void OnCancel(BaseEventData eventData)
        {
            Hide();
        }
    }

    public partial class InputField : Selectable
    {
        public enum ContentType
        {
            Standard = 0,
            Autocorrected = 1,
            IntegerNumber = 2,
            DecimalNumber = 3,
            Alphanumeric = 4,
            Name = 5,
            EmailAddress = 6,
            Password = 7,
            Pin = 8,
            Custom = 9
        }

        public enum InputType
        {
            Standard = 0,
            AutoCorrect = 1,
            Password = 2
        }

        public enum CharacterValidation
        {
            None = 0,
            Integer = 1,
            Decimal = 2,
            Alphanumeric = 3,
            Name = 4,
            EmailAddress = 5
        }

        public enum LineType
        {
            SingleLine = 0,
            MultiLineSubmit = 1,
            MultiLineNewline = 2
        }

        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        [Serializable]
        public partial class SubmitEvent : UnityEvent<string>
        {
        }

        [Serializable]
        public partial class OnChangeEvent : UnityEvent<string>
        {
        }

        string m_Text = string.Empty;
        int m_AnchorPosition;
        int m_FocusPosition;

        public Text textComponent { get; set; }
        /// <summary>
        /// A plain property here; in Unity setting contentType also sets lineType, inputType,
        /// keyboardType and characterValidation to match.
        /// </summary>
        public ContentType contentType { get; set; }
        public InputType inputType { get; set; }
        public CharacterValidation characterValidation { get; set; }
        public LineType lineType { get; set; }
        public TouchScreenKeyboardType keyboardType { get; set; }
        public int characterLimit { get; set; }
        public char asteriskChar { get; set; } = '*';
        public float caretBlinkRate { get; set; } = 0.85f;
        public int caretWidth { get; set; } = 1;
        public Color caretColor { get; set; } = new Color(50f / 255f, 50f / 255f, 50f / 255f, 1f);
        public bool customCaretColor { get; set; }
        public Color selectionColor { get; set; } = new Color(168f / 255f, 206f / 255f, 255f / 255f, 192f / 255f);
        public bool readOnly { get; set; }
        public bool shouldHideMobileInput { get; set; }
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        public OnValidateInput onValidateInput { get; set; }

        /// <summary>No keyboard focus is had here.</summary>
        public bool isFocused
        {
            get { return false; }
        }

        public bool wasCanceled
        {
            get { return false; }
        }

        public bool multiLine
        {
            get { return lineType != LineType.SingleLine; }
        }

        /// <summary>
        /// Setting the text drops line breaks from a single line, passes each character through
        /// onValidateInput where it is set, cuts it at characterLimit and, when it changed, raises
        /// onValueChanged.
        /// </summary>
        public string text
        {
            get { return m_Text; }
            set
            {
                if (m_Text == value)
                {
                    return;
                }
                value = (value ?? string.Empty).Replace("\0", string.Empty);
                if (lineType == LineType.SingleLine)
                {
                    value = value.Replace("\n", string.Empty).Replace("\t", string.Empty);
                }
                // Unity also applies characterValidation when no onValidateInput is set; here that
                // setting is ignored, so only onValidateInput filters characters.
                if (onValidateInput != null)
                {
                    var sb = new System.Text.StringBuilder();
                    foreach (char c in value)
                    {
                        char ok = onValidateInput(sb.ToString(), sb.Length, c);
                        if (ok != 0)
                        {
                            sb.Append(ok);
                        }
                    }
                    value = sb.ToString();
                }
                if (characterLimit > 0 && value.Length > characterLimit)
                {
                    value = value.Substring(0, characterLimit);
                }
                if (m_Text == value)
                {
                    return;
                }
                m_Text = value;
                selectionAnchorPosition = m_AnchorPosition;
                selectionFocusPosition = m_FocusPosition;
                onValueChanged.Invoke(m_Text);
                ForceLabelUpdate();
            }
        }

        public int selectionAnchorPosition
        {
            get { return m_AnchorPosition; }
            set { m_AnchorPosition = Mathf.Clamp(value, 0, m_Text.Length); }
        }

        public int selectionFocusPosition
        {
            get { return m_FocusPosition; }
            set { m_FocusPosition = Mathf.Clamp(value, 0, m_Text.Length); }
        }

        public int caretPosition
        {
            get { return m_FocusPosition; }
            set
            {
                selectionAnchorPosition = value;
                selectionFocusPosition = value;
            }
        }

        /// <summary>Writes the text into the label, masked for passwords.</summary>
        public void ForceLabelUpdate()
        {
            if (textComponent == null)
            {
                return;
            }
            textComponent.text = inputType == InputType.Password ? new string(asteriskChar, m_Text.Length) : m_Text;
        }

        public void MoveTextStart(bool shift)
        {
            selectionFocusPosition = 0;
            if (!shift)
            {
                selectionAnchorPosition = 0;
            }
        }

        public void MoveTextEnd(bool shift)
        {
            selectionFocusPosition = m_Text.Length;
            if (!shift)
            {
                selectionAnchorPosition = m_Text.Length;
            }
        }

        /// <summary>There is no keyboard: the field never takes the focus.</summary>
        public void ActivateInputField()
        {
        }

        public void DeactivateInputField()
        {
        }

        /// <summary>Typing comes from a keyboard: none is here, so the event changes nothing.</summary>
        public void ProcessEvent(Event e)
        {
        }

        public virtual void OnUpdateSelected(BaseEventData eventData)
        {
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
        }

        public virtual void OnSubmit(BaseEventData eventData)
        {
        }

        public virtual void Rebuild(CanvasUpdate update)
        {
        }

        public virtual void LayoutComplete()
        {
        }

        public virtual void GraphicUpdateComplete()
        {
        }
    }

    public partial class ScrollRect : UIBehaviour
    {
        public enum MovementType
        {
            Unrestricted = 0,
            Elastic = 1,
            Clamped = 2
        }

        public enum ScrollbarVisibility
        {
            Permanent = 0,
            AutoHide = 1,
            AutoHideAndExpandViewport = 2
        }

        [Serializable]
        public partial class ScrollRectEvent : UnityEvent<Vector2>
        {
        }

        Vector2 m_NormalizedPosition;

        public RectTransform content { get; set; }
        public RectTransform viewport { get; set; }
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public MovementType movementType { get; set; } = MovementType.Elastic;
        public float elasticity { get; set; } = 0.1f;
        public bool inertia { get; set; } = true;
        public float decelerationRate { get; set; } = 0.135f;
        public float scrollSensitivity { get; set; } = 1f;
        public Scrollbar horizontalScrollbar { get; set; }
        public Scrollbar verticalScrollbar { get; set; }
        public ScrollbarVisibility horizontalScrollbarVisibility { get; set; }
        public ScrollbarVisibility verticalScrollbarVisibility { get; set; }
        public float horizontalScrollbarSpacing { get; set; }
        public float verticalScrollbarSpacing { get; set; }
        public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();
        public Vector2 velocity { get; set; }

        /// <summary>The scroll position, 0 to 1 on each axis; it is kept, as no content is laid out to move.</summary>
        public Vector2 normalizedPosition
        {
            get { return m_NormalizedPosition; }
            // Setting it raises no onValueChanged and updates no scrollbar here; Unity moves the
            // content and raises the event on its next LateUpdate.
            set { m_NormalizedPosition = value; }
        }

        public float horizontalNormalizedPosition
        {
            get { return m_NormalizedPosition.x; }
            set { m_NormalizedPosition.x = value; }
        }

        public float verticalNormalizedPosition
        {
            get { return m_NormalizedPosition.y; }
            set { m_NormalizedPosition.y = value; }
        }

        public virtual float minWidth { get { return -1f; } }
        public virtual float preferredWidth { get { return -1f; } }
        public virtual float flexibleWidth { get { return -1f; } }
        public virtual float minHeight { get { return -1f; } }
        public virtual float preferredHeight { get { return -1f; } }
        public virtual float flexibleHeight { get { return -1f; } }
        public virtual int layoutPriority { get { return -1; } }

        public virtual void StopMovement()
        {
            velocity = Vector2.zero;
        }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }
            velocity = Vector2.zero;
        }

        /// <summary>Dragging and scrolling move laid-out content: nothing is laid out here.</summary>
        public virtual void OnBeginDrag(PointerEventData eventData)
        {
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
        }

        public virtual void OnScroll(PointerEventData data)
        {
        }

        public virtual void CalculateLayoutInputHorizontal()
        {
        }

        public virtual void CalculateLayoutInputVertical()
        {
        }

        public virtual void SetLayoutHorizontal()
        {
        }

        public virtual void SetLayoutVertical()
        {
        }

        public virtual void Rebuild(CanvasUpdate executing)
        {
        }

        public virtual void LayoutComplete()
        {
        }

        public virtual void GraphicUpdateComplete()
        {
        }
    }
}
