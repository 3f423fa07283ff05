/*
 * Wraps members of Unity UI's InputField as nodes for a node graph, with one small class for each
 * member and direction. The read-side classes derive from GlyphNoOp and expose one GlyphDataPlug.
 * The plug attribute names a getter method through nameof. That method resolves the InputField
 * from the priority socket when something pulls the plug, and returns the requested member as an
 * object. The write-side and call-side classes derive from GlyphOp and do their work in Execute:
 * they require the target socket, optionally refresh a local_ argument field from a second socket,
 * apply it to the InputField, and then return whatever base.Execute returns. Every class also
 * returns a fixed CRLF-separated tooltip text for the wrapped member.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Invokes InputField.OnUpdateSelected during execution, passing an event data argument.
    /// GlyphSupportsPlug lists InputField and BaseEventData, the same two types as this node's
    /// sockets.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField), typeof(BaseEventData))]
    [GlyphNode("UI/InputField/OnUpdateSelected", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnUpdateSelected (eventData)")]
    public class GlyphInputFieldOnUpdateSelected : GlyphOp
    {
        /// <summary>
        /// Cached target, overwritten from _refTargetSocket on every Execute, so between runs it
        /// holds the InputField used last.
        /// </summary>
        public InputField _refTarget;
        /// <summary>
        /// Marked hasPriority. Its inactivity is the only condition in Execute that aborts the node
        /// with an exception.
        /// </summary>
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Argument buffer that is assigned only when eventDataSocket is active. An unconnected
        /// socket therefore reuses whatever an earlier execution left here, or the field's initial
        /// value before any run.
        /// </summary>
        public BaseEventData local_eventData;
        [GlyphDataSocket(typeof(BaseEventData), true, "eventData", null, false, true, false)]
        public GlyphDataSocket eventDataSocket;

        /// <summary>
        /// The steps run in a fixed order: validate the target, fetch it, optionally refresh the
        /// argument, invoke the InputField, and finally defer to base.Execute. If any earlier step
        /// throws, base.Execute is never reached and no execution plugs are returned.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing target is an error rather than a silent skip, and the exception is raised
            // carrying the offending socket.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();
            // The argument socket is optional. When it is inactive, the previous local_eventData
            // is passed unchanged.
            if (eventDataSocket.isItemActive)
                local_eventData = eventDataSocket.GetData<BaseEventData>();

            _refTarget.OnUpdateSelected(local_eventData);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            // The string is rebuilt on each call. Pairs of \r\n separate the signature line, the
            // description and the parameter section, where the parameter name has an empty
            // description after it.
            string returnString = "Void InputField.OnUpdateSelected(BaseEventData eventData)\r\n\r\nWhat to do when the event system sends a Update selected Event.\r\n\r\neventData\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Read-side node for the onValidateInput delegate. It defines no Execute of its own, so the
    /// value is produced only when something pulls through onValidateInputPlug.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField))]
    [GlyphSupportsSocket(typeof(InputField.OnValidateInput))]
    [GlyphNode("UI/InputField/OnValidateInput", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnValidateInput_Get")]
    public class GlyphInputFieldOnValidateInput_Get : GlyphNoOp
    {
        /// <summary>
        /// Set as a side effect of each pull, so it holds the InputField resolved most recently.
        /// </summary>
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The provider name comes from nameof, so renaming onValidateInput_GetData keeps the
        /// attribute's string in step at compile time.
        /// </summary>
        [GlyphDataPlug(typeof(InputField.OnValidateInput), nameof(onValidateInput_GetData), true, "onValidateInput", false, false)]
        public GlyphDataPlug onValidateInputPlug;
        /// <summary>
        /// Returns the delegate instance stored on the InputField, not the result of calling it.
        /// </summary>
        public object onValidateInput_GetData()
        {
            // Same guard as the write nodes: an inactive target socket throws instead of handing a
            // null target to the property read.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();

            return _refTarget.onValidateInput;
        }

        public override string GetTooltip()
        {
            string returnString = "onValidateInput\r\n\r\nThe function to call to validate the input characters.\r\n\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Assigns InputField.onValidateInput from the onValidateInput socket inside Execute.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField), typeof(InputField.OnValidateInput))]
    [GlyphNode("UI/InputField/OnValidateInput", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnValidateInput_Set")]
    public class GlyphInputFieldOnValidateInput : GlyphOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Delegate to install. If the socket is inactive, this keeps its previous value and the
        /// same delegate is assigned again; if none was ever read, its default null is what gets
        /// assigned.
        /// </summary>
        public InputField.OnValidateInput local_onValidateInput;
        /// <summary>
        /// The reference-type sockets here pass null as the fourth attribute argument, whereas the
        /// value-type sockets further down pass nameof of their local_ field.
        /// </summary>
        [GlyphDataSocket(typeof(InputField.OnValidateInput), true, "onValidateInput", null, false, true, false)]
        public GlyphDataSocket onValidateInputSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();
            if (onValidateInputSocket.isItemActive)
                local_onValidateInput = onValidateInputSocket.GetData<InputField.OnValidateInput>();

            // The assignment happens even when the socket was inactive, so every successful
            // execution writes to the target.
            _refTarget.onValidateInput = local_onValidateInput;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            string returnString = "onValidateInput\r\n\r\nThe function to call to validate the input characters.\r\n\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Read-side node that returns the InputField's onValueChanged event object through
    /// onValueChangedPlug.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField))]
    [GlyphSupportsSocket(typeof(InputField.OnChangeEvent))]
    [GlyphNode("UI/InputField/OnValueChanged", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnValueChanged_Get")]
    public class GlyphInputFieldOnValueChanged_Get : GlyphNoOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(InputField.OnChangeEvent), nameof(onValueChanged_GetData), true, "onValueChanged", false, false)]
        public GlyphDataPlug onValueChangedPlug;
        /// <summary>
        /// OnChangeEvent is a class, so this hands out the same reference the InputField holds.
        /// Listeners added to it downstream affect the field itself.
        /// </summary>
        public object onValueChanged_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();

            return _refTarget.onValueChanged;
        }

        public override string GetTooltip()
        {
            string returnString = "onValueChanged\r\n\r\nAccessor to the OnChangeEvent.\r\n\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Replaces the whole onValueChanged event object rather than adding a listener to it.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField), typeof(InputField.OnChangeEvent))]
    [GlyphNode("UI/InputField/OnValueChanged", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnValueChanged_Set")]
    public class GlyphInputFieldOnValueChanged : GlyphOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// If the socket stays inactive, the stored event object is written back anyway. Before any
        /// read, that is the field's initial value.
        /// </summary>
        public InputField.OnChangeEvent local_onValueChanged;
        [GlyphDataSocket(typeof(InputField.OnChangeEvent), true, "onValueChanged", null, false, true, false)]
        public GlyphDataSocket onValueChangedSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();
            if (onValueChangedSocket.isItemActive)
                local_onValueChanged = onValueChangedSocket.GetData<InputField.OnChangeEvent>();

            // Swapping the object leaves the listeners of the previous event object behind,
            // because this code does not copy them over.
            _refTarget.onValueChanged = local_onValueChanged;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            string returnString = "onValueChanged\r\n\r\nAccessor to the OnChangeEvent.\r\n\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Forwards a UnityEngine.Event to InputField.ProcessEvent during execution.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField), typeof(Event))]
    [GlyphNode("UI/InputField/ProcessEvent", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ProcessEvent (e)")]
    public class GlyphInputFieldProcessEvent : GlyphOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Event argument, refreshed only when eSocket is active; otherwise the last event read is
        /// processed again.
        /// </summary>
        public Event local_e;
        [GlyphDataSocket(typeof(Event), true, "e", null, false, true, false)]
        public GlyphDataSocket eSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();
            if (eSocket.isItemActive)
                local_e = eSocket.GetData<Event>();

            // The event is handed over as it is; this node does not inspect its type or content.
            _refTarget.ProcessEvent(local_e);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            string returnString = "Void InputField.ProcessEvent(Event e)\r\n\r\nHelper function to allow separate events to be processed by the InputField.\r\n\r\neThe Event to be processed.\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Read-side node for the boolean readOnly flag.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("UI/InputField/ReadOnly", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ReadOnly_Get")]
    public class GlyphInputFieldReadOnly_Get : GlyphNoOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), nameof(readOnly_GetData), true, "readOnly", false, false)]
        public GlyphDataPlug readOnlyPlug;
        /// <summary>
        /// The return type is object, so the bool is boxed and consumers must unbox it as bool.
        /// </summary>
        public object readOnly_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();

            return _refTarget.readOnly;
        }

        public override string GetTooltip()
        {
            string returnString = "readOnly\r\n\r\nSet the InputField to be read only.\r\n\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Sets InputField.readOnly from a bool socket during execution.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField), typeof(bool))]
    [GlyphNode("UI/InputField/ReadOnly", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ReadOnly_Set")]
    public class GlyphInputFieldReadOnly : GlyphOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Value-type buffer. With an inactive socket, the last bool read is written, or the
        /// field's initial value (false unless set elsewhere) before any read.
        /// </summary>
        public bool local_readOnly;
        [GlyphDataSocket(typeof(bool), true, "readOnly", nameof(local_readOnly), false, true, false)]
        public GlyphDataSocket readOnlySocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();
            if (readOnlySocket.isItemActive)
                local_readOnly = readOnlySocket.GetData<bool>();

            // The write is unconditional. An inactive socket on a first run can therefore make a
            // read-only field editable again if the buffer is still false.
            _refTarget.readOnly = local_readOnly;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            string returnString = "readOnly\r\n\r\nSet the InputField to be read only.\r\n\r\n";
            return returnString;
        }
    }
    /// <summary>
    /// Calls InputField.Rebuild for the CanvasUpdate stage taken from the update socket.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField), typeof(CanvasUpdate))]
    [GlyphNode("UI/InputField/Rebuild", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Rebuild (update)")]
    public class GlyphInputFieldRebuild : GlyphOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Enum buffer. Without an active socket it keeps its previous or initial stage, so
        /// repeated runs rebuild for the same stage.
        /// </summary>
        public CanvasUpdate local_update;
        [GlyphDataSocket(typeof(CanvasUpdate), true, "update", nameof(local_update), false, true, false)]
        public GlyphDataSocket updateSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();
            if (updateSocket.isItemActive)
                local_update = updateSocket.GetData<CanvasUpdate>();

            // The stage is forwarded unchecked. What gets rebuilt for each stage is decided inside
            // InputField.Rebuild.
            _refTarget.Rebuild(local_update);

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            string returnString = "Void InputField.Rebuild(CanvasUpdate update)\r\n\r\nRebuild the input fields geometry. (caret and highlight).\r\n\r\nupdate\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Read-side node for selectionAnchorPosition, an int character index.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("UI/InputField/SelectionAnchorPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SelectionAnchorPosition_Get")]
    public class GlyphInputFieldSelectionAnchorPosition_Get : GlyphNoOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(int), nameof(selectionAnchorPosition_GetData), true, "selectionAnchorPosition", false, false)]
        public GlyphDataPlug selectionAnchorPositionPlug;
        public object selectionAnchorPosition_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();

            // Read at pull time and boxed. Two pulls on either side of an edit can yield different
            // indices.
            return _refTarget.selectionAnchorPosition;
        }

        public override string GetTooltip()
        {
            string returnString = "selectionAnchorPosition\r\n\r\nThe beginning point of the selection.\r\n\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Writes selectionAnchorPosition, the start of a selection. The anchor and the focus are set
    /// by separate nodes, so the graph's execution order decides which end is set first.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField), typeof(int))]
    [GlyphNode("UI/InputField/SelectionAnchorPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SelectionAnchorPosition_Set")]
    public class GlyphInputFieldSelectionAnchorPosition : GlyphOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Int buffer. With an inactive socket, the last value read, or the initial value (0 unless
        /// set elsewhere), is written.
        /// </summary>
        public int local_selectionAnchorPosition;
        [GlyphDataSocket(typeof(int), true, "selectionAnchorPosition", nameof(local_selectionAnchorPosition), false, true, false)]
        public GlyphDataSocket selectionAnchorPositionSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();
            if (selectionAnchorPositionSocket.isItemActive)
                local_selectionAnchorPosition = selectionAnchorPositionSocket.GetData<int>();

            // This code does no clamping. For example, 50 on a 10-character text is passed to the
            // InputField setter as 50.
            _refTarget.selectionAnchorPosition = local_selectionAnchorPosition;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            string returnString = "selectionAnchorPosition\r\n\r\nThe beginning point of the selection.\r\n\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Read-side node for the selection highlight colour.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField))]
    [GlyphSupportsSocket(typeof(Color))]
    [GlyphNode("UI/InputField/SelectionColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SelectionColor_Get")]
    public class GlyphInputFieldSelectionColor_Get : GlyphNoOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Color), nameof(selectionColor_GetData), true, "selectionColor", false, false)]
        public GlyphDataPlug selectionColorPlug;
        public object selectionColor_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();

            // Color is a struct, so the boxed result is a copy. Altering it changes nothing on the
            // field until it is written back through the SelectionColor setter node.
            return _refTarget.selectionColor;
        }

        public override string GetTooltip()
        {
            string returnString = "selectionColor\r\n\r\nThe color of the highlight to show which characters are selected.\r\n\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Assigns selectionColor from a Color socket during execution.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField), typeof(Color))]
    [GlyphNode("UI/InputField/SelectionColor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SelectionColor_Set")]
    public class GlyphInputFieldSelectionColor : GlyphOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Colour buffer. An untouched Color is (0,0,0,0), fully transparent, and that is what gets
        /// assigned if the socket was never active and nothing else set this field.
        /// </summary>
        public Color local_selectionColor;
        [GlyphDataSocket(typeof(Color), true, "selectionColor", nameof(local_selectionColor), false, true, false)]
        public GlyphDataSocket selectionColorSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();
            if (selectionColorSocket.isItemActive)
                local_selectionColor = selectionColorSocket.GetData<Color>();

            _refTarget.selectionColor = local_selectionColor;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            string returnString = "selectionColor\r\n\r\nThe color of the highlight to show which characters are selected.\r\n\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Read-side node for selectionFocusPosition, the end point of the selection.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("UI/InputField/SelectionFocusPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SelectionFocusPosition_Get")]
    public class GlyphInputFieldSelectionFocusPosition_Get : GlyphNoOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(int), nameof(selectionFocusPosition_GetData), true, "selectionFocusPosition", false, false)]
        public GlyphDataPlug selectionFocusPositionPlug;
        public object selectionFocusPosition_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();

            // Boxed int read at pull time; it is not cached between pulls.
            return _refTarget.selectionFocusPosition;
        }

        public override string GetTooltip()
        {
            string returnString = "selectionFocusPosition\r\n\r\nThe end point of the selection.\r\n\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Writes selectionFocusPosition during execution. Paired with the anchor node, an anchor of 2
    /// and a focus of 5 span the three characters at indices 2, 3 and 4.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField), typeof(int))]
    [GlyphNode("UI/InputField/SelectionFocusPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SelectionFocusPosition_Set")]
    public class GlyphInputFieldSelectionFocusPosition : GlyphOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Int buffer with the same keep-last-value rule as the anchor buffer.
        /// </summary>
        public int local_selectionFocusPosition;
        [GlyphDataSocket(typeof(int), true, "selectionFocusPosition", nameof(local_selectionFocusPosition), false, true, false)]
        public GlyphDataSocket selectionFocusPositionSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();
            if (selectionFocusPositionSocket.isItemActive)
                local_selectionFocusPosition = selectionFocusPositionSocket.GetData<int>();

            _refTarget.selectionFocusPosition = local_selectionFocusPosition;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            string returnString = "selectionFocusPosition\r\n\r\nThe end point of the selection.\r\n\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Read-side node for the shouldHideMobileInput flag.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("UI/InputField/ShouldHideMobileInput", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShouldHideMobileInput_Get")]
    public class GlyphInputFieldShouldHideMobileInput_Get : GlyphNoOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), nameof(shouldHideMobileInput_GetData), true, "shouldHideMobileInput", false, false)]
        public GlyphDataPlug shouldHideMobileInputPlug;
        public object shouldHideMobileInput_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();

            // Returns the flag boxed as object.
            return _refTarget.shouldHideMobileInput;
        }

        public override string GetTooltip()
        {
            string returnString = "shouldHideMobileInput\r\n\r\nShould the mobile keyboard input be hidden.\r\n\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Sets shouldHideMobileInput from a bool socket during execution.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField), typeof(bool))]
    [GlyphNode("UI/InputField/ShouldHideMobileInput", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShouldHideMobileInput_Set")]
    public class GlyphInputFieldShouldHideMobileInput : GlyphOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Bool buffer. If the socket is inactive, the previous value, or false before any read
        /// unless set elsewhere, is written.
        /// </summary>
        public bool local_shouldHideMobileInput;
        [GlyphDataSocket(typeof(bool), true, "shouldHideMobileInput", nameof(local_shouldHideMobileInput), false, true, false)]
        public GlyphDataSocket shouldHideMobileInputSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();
            if (shouldHideMobileInputSocket.isItemActive)
                local_shouldHideMobileInput = shouldHideMobileInputSocket.GetData<bool>();

            // The write happens on every run; this code does not branch on platform or on whether
            // a mobile keyboard is present.
            _refTarget.shouldHideMobileInput = local_shouldHideMobileInput;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            string returnString = "shouldHideMobileInput\r\n\r\nShould the mobile keyboard input be hidden.\r\n\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Read-side node returning the Text component the InputField renders with.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField))]
    [GlyphSupportsSocket(typeof(Text))]
    [GlyphNode("UI/InputField/TextComponent", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TextComponent_Get")]
    public class GlyphInputFieldTextComponent_Get : GlyphNoOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Text), nameof(textComponent_GetData), true, "textComponent", false, false)]
        public GlyphDataPlug textComponentPlug;
        public object textComponent_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();

            // Returns the live component reference rather than a copy, so downstream changes to it
            // act on what the field displays.
            return _refTarget.textComponent;
        }

        public override string GetTooltip()
        {
            string returnString = "textComponent\r\n\r\nThe Text component that is going to be used to render the text to screen.\r\n\r\n";
            return returnString;
        }
    }

    /// <summary>
    /// Replaces the InputField's textComponent during execution.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField), typeof(Text))]
    [GlyphNode("UI/InputField/TextComponent", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TextComponent_Set")]
    public class GlyphInputFieldTextComponent : GlyphOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Reference buffer. If the socket has never been active and nothing else set this field,
        /// the assignment passes its initial value, which may be null.
        /// </summary>
        public Text local_textComponent;
        [GlyphDataSocket(typeof(Text), true, "textComponent", null, false, true, false)]
        public GlyphDataSocket textComponentSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<InputField>();
            if (textComponentSocket.isItemActive)
                local_textComponent = textComponentSocket.GetData<Text>();

            // The previous Text component is only detached from the field here; this code neither
            // alters nor destroys it.
            _refTarget.textComponent = local_textComponent;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            string returnString = "textComponent\r\n\r\nThe Text component that is going to be used to render the text to screen.\r\n\r\n";
            return returnString;
        }
    }
    /// <summary>
    /// Read-side node for the InputField's current text string.
    /// </summary>
    [GlyphSupportsPlug(typeof(InputField))]
    [GlyphSupportsSocket(typeof(string))]
    [GlyphNode("UI/InputField/Text", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Text_Get")]
    public class GlyphInputFieldText_Get : GlyphNoOp
    {
        public InputField _refTarget;
        [GlyphDataSocket(typeof(InputField), true, "InputField", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(string), nameof(text_GetData), true, "text", false, false)]
        public GlyphDataPlug textPlug;
        public object text_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            // The target is resolved again on every pull, so changing the connection on
            // _refTargetSocket between pulls reads from the new field.
            _refTarget = _refTargetSocket.GetData<InputField>();

            // The string is fetched at pull time. Only the _refTarget reference persists between
            // pulls, and the text itself is never cached.
            return _refTarget.text;
        }

        public override string GetTooltip()
        {
            string returnString = "text\r\n\r\nThe current value of the input field.\r\n\r\n";
            return returnString;
        }
    }
}
