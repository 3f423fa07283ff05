/*
 * Wraps members of UnityEngine.UI.InputField as graph nodes of three kinds: property readers,
 * property writers and method callers. Reader classes extend GlyphNoOp and publish a value through
 * a GlyphDataPlug. The plug's attribute names, as a string, the method that computes the value.
 * Writer and caller classes extend GlyphOp, do their work in Execute, then return
 * base.Execute(addl). Every class first takes the target InputField from a required socket,
 * throwing GlyphInvalidDataException when that socket is inactive. Writers and callers read their
 * argument socket only when it is active; otherwise they reuse whatever their local_ field already
 * holds, so a result can depend on earlier runs.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using System;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
	/// <summary>
	/// A reader and a writer for the same property share the node path given first in
	/// GlyphNodeAttribute, here UI/InputField/InputType. Only functionSignature, InputType_Get
	/// versus InputType_Set, tells the two nodes apart, so keep both strings in step when adding or
	/// renaming a pair.
	/// </summary>
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField)})]
	[GlyphSupportsSocket(new Type[] {typeof (UnityEngine.UI.InputField.InputType)})]
	[GlyphNodeAttribute("UI/InputField/InputType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="InputType_Get")]
	public class GlyphInputFieldInputType_Get : GlyphNoOp {
		// Holds the InputField fetched on the most recent read and is overwritten on every call.
		// It is only assigned after the socket check passes, so a stale value here never feeds a
		// result.
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// The second attribute argument, inputType_GetData, is spelled exactly like the method
		// below; keep the two identical if either is renamed.
		[GlyphDataPlug(typeof (UnityEngine.UI.InputField.InputType), "inputType_GetData", true, "inputType", false, false)]
		public GlyphDataPlug inputTypePlug;

		// Returns the enum boxed as object, so a consumer must unbox it to InputField.InputType.
		// For example, a field whose input type is Password yields a boxed Password, not a string.
		public object inputType_GetData() {
			// The target check comes first so no property is read without an InputField. An
			// inactive socket ends the call with a GlyphInvalidDataException carrying that socket,
			// and no value reaches the plug.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// If GetData hands back null, the property read on the next line throws
			// NullReferenceException rather than GlyphInvalidDataException.
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			return _refTarget.inputType;
		}
		// The tooltip is the member name, a blank line, a description and a closing blank line,
		// joined with \r\n; the reader and writer for one property return identical text.
		public override string GetTooltip() {
			return "inputType\r\n\r\nThe type of input expected. See InputField.InputType.\r\n\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField), typeof (UnityEngine.UI.InputField.InputType)})]
	[GlyphNodeAttribute("UI/InputField/InputType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="InputType_Set")]
	public class GlyphInputFieldInputType : GlyphOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Keeps its value between Execute calls and is the value written when the socket below is
		// inactive. The socket attribute names this field as the string local_inputType, so rename
		// both together.
		public UnityEngine.UI.InputField.InputType local_inputType;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField.InputType), true, "inputType", "local_inputType", false, true, false)]
		public GlyphDataSocket inputTypeSocket;

		// Order matters here: the target is fetched and checked before the value socket is read,
		// so a missing target throws with local_inputType unchanged. Example: a first run with the
		// socket active at Password stores Password; a second run with the socket inactive writes
		// Password again.
		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			if(inputTypeSocket.isItemActive) {
				local_inputType = inputTypeSocket.GetData<UnityEngine.UI.InputField.InputType>();
			}
			// The write happens on every run, even when no new value arrived. An inactive value
			// socket therefore reapplies the stored value to the current target, which may be a
			// different InputField than on the previous run.
			_refTarget.inputType = local_inputType;
			// Because the base call comes after the write, the execution plugs it returns are only
			// produced once the property is set. Nothing is returned if an exception was thrown
			// above.
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "inputType\r\n\r\nThe type of input expected. See InputField.InputType.\r\n\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField)})]
	[GlyphSupportsSocket(new Type[] {typeof (System.Boolean)})]
	[GlyphNodeAttribute("UI/InputField/IsFocused", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="IsFocused_Get")]
	public class GlyphInputFieldIsFocused_Get : GlyphNoOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof (System.Boolean), "isFocused_GetData", true, "isFocused", false, false)]
		public GlyphDataPlug isFocusedPlug;

		// Returns a boxed bool that reflects the focus state at the moment the plug is read, so
		// two reads in one graph pass can differ if focus changes in between.
		public object isFocused_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			return _refTarget.isFocused;
		}
		public override string GetTooltip() {
			return "isFocused\r\n\r\nDoes the InputField currently have focus and is able to process events.\r\n\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField)})]
	[GlyphSupportsSocket(new Type[] {typeof (UnityEngine.TouchScreenKeyboardType)})]
	[GlyphNodeAttribute("UI/InputField/KeyboardType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="KeyboardType_Get")]
	public class GlyphInputFieldKeyboardType_Get : GlyphNoOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof (UnityEngine.TouchScreenKeyboardType), "keyboardType_GetData", true, "keyboardType", false, false)]
		public GlyphDataPlug keyboardTypePlug;

		// Same shape as the other readers, but the boxed value is a
		// UnityEngine.TouchScreenKeyboardType, which consumers must unbox to that enum rather than
		// to an InputField type.
		public object keyboardType_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			return _refTarget.keyboardType;
		}
		public override string GetTooltip() {
			return "keyboardType\r\n\r\nThey type of mobile keyboard that will be used.\r\n\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField), typeof (UnityEngine.TouchScreenKeyboardType)})]
	[GlyphNodeAttribute("UI/InputField/KeyboardType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="KeyboardType_Set")]
	public class GlyphInputFieldKeyboardType : GlyphOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// A fresh node holds the enum's default member here until an active socket supplies a
		// value.
		public UnityEngine.TouchScreenKeyboardType local_keyboardType;
		[GlyphDataSocket(typeof (UnityEngine.TouchScreenKeyboardType), true, "keyboardType", "local_keyboardType", false, true, false)]
		public GlyphDataSocket keyboardTypeSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// Only an active socket replaces the stored keyboard type. Example: run one with
			// NumberPad stores and writes NumberPad; run two with the socket idle writes NumberPad
			// again.
			if(keyboardTypeSocket.isItemActive) {
				local_keyboardType = keyboardTypeSocket.GetData<UnityEngine.TouchScreenKeyboardType>();
			}
			_refTarget.keyboardType = local_keyboardType;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "keyboardType\r\n\r\nThey type of mobile keyboard that will be used.\r\n\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	/// <summary>
	/// Has no argument socket, so GlyphSupportsPlug lists only InputField, and Execute needs
	/// nothing but the target.
	/// </summary>
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField)})]
	[GlyphNodeAttribute("UI/InputField/LayoutComplete", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LayoutComplete ()")]
	public class GlyphInputFieldLayoutComplete : GlyphOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// Calls the InputField's own LayoutComplete directly each time this node executes,
			// independent of any layout pass that would normally trigger it.
			_refTarget.LayoutComplete();
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "Void InputField.LayoutComplete()\r\n\r\nSee ICanvasElement.LayoutComplete.\r\n\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField)})]
	[GlyphSupportsSocket(new Type[] {typeof (UnityEngine.UI.InputField.LineType)})]
	[GlyphNodeAttribute("UI/InputField/LineType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LineType_Get")]
	public class GlyphInputFieldLineType_Get : GlyphNoOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof (UnityEngine.UI.InputField.LineType), "lineType_GetData", true, "lineType", false, false)]
		public GlyphDataPlug lineTypePlug;

		// Reads lineType as a boxed InputField.LineType. The MultiLine reader below derives its
		// bool from this same setting.
		public object lineType_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			return _refTarget.lineType;
		}
		public override string GetTooltip() {
			return "lineType\r\n\r\nThe LineType used by the InputField.\r\n\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField), typeof (UnityEngine.UI.InputField.LineType)})]
	[GlyphNodeAttribute("UI/InputField/LineType", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LineType_Set")]
	public class GlyphInputFieldLineType : GlyphOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public UnityEngine.UI.InputField.LineType local_lineType;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField.LineType), true, "lineType", "local_lineType", false, true, false)]
		public GlyphDataSocket lineTypeSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// As with the other writers, an inactive socket leaves local_lineType as it was, so
			// the stored line type is written again.
			if(lineTypeSocket.isItemActive) {
				local_lineType = lineTypeSocket.GetData<UnityEngine.UI.InputField.LineType>();
			}
			// After writing MultiLineNewline or MultiLineSubmit, the MultiLine reader returns true
			// for this field; after SingleLine it returns false.
			_refTarget.lineType = local_lineType;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "lineType\r\n\r\nThe LineType used by the InputField.\r\n\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField), typeof (System.Boolean)})]
	[GlyphNodeAttribute("UI/InputField/MoveTextEnd", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MoveTextEnd (shift)")]
	public class GlyphInputFieldMoveTextEnd : GlyphOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Defaults to false on a fresh node, so until a socket supplies true the call below moves
		// the whole caret and not just the selection end.
		public System.Boolean local_shift;
		[GlyphDataSocket(typeof (System.Boolean), true, "shift", "local_shift", false, true, false)]
		public GlyphDataSocket shiftSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// Only an active socket replaces the stored flag; otherwise the previous run's choice
			// is used again.
			if(shiftSocket.isItemActive) {
				local_shift = shiftSocket.GetData<System.Boolean>();
			}
			// Example with a five-character text and the caret at 2: shift true moves only the
			// selection end to 5, leaving characters 2 to 5 selected. Shift false moves both caret
			// and selection end to 5, so nothing stays selected.
			_refTarget.MoveTextEnd(local_shift);
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "Void InputField.MoveTextEnd(Bool shift)\r\n\r\nMove the caret index to end of text.\r\n\r\nshiftOnly move the selectionPosition.\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField), typeof (System.Boolean)})]
	[GlyphNodeAttribute("UI/InputField/MoveTextStart", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MoveTextStart (shift)")]
	public class GlyphInputFieldMoveTextStart : GlyphOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public System.Boolean local_shift;
		[GlyphDataSocket(typeof (System.Boolean), true, "shift", "local_shift", false, true, false)]
		public GlyphDataSocket shiftSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			if(shiftSocket.isItemActive) {
				local_shift = shiftSocket.GetData<System.Boolean>();
			}
			// Example with the caret at 3: shift true moves only the selection end to 0, selecting
			// characters 0 to 3. Shift false puts both caret and selection end at 0, clearing any
			// selection.
			_refTarget.MoveTextStart(local_shift);
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "Void InputField.MoveTextStart(Bool shift)\r\n\r\nMove the caret index to start of text.\r\n\r\nshiftOnly move the selectionPosition.\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField)})]
	[GlyphSupportsSocket(new Type[] {typeof (System.Boolean)})]
	[GlyphNodeAttribute("UI/InputField/MultiLine", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MultiLine_Get")]
	public class GlyphInputFieldMultiLine_Get : GlyphNoOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof (System.Boolean), "multiLine_GetData", true, "multiLine", false, false)]
		public GlyphDataPlug multiLinePlug;

		// Returns a boxed bool computed from the field's current line type rather than from a
		// stored flag; see the LineType writer above.
		public object multiLine_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			return _refTarget.multiLine;
		}
		public override string GetTooltip() {
			return "multiLine\r\n\r\nIf the input field supports multiple lines.\r\n\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField), typeof (UnityEngine.EventSystems.PointerEventData)})]
	[GlyphNodeAttribute("UI/InputField/OnBeginDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OnBeginDrag (eventData)")]
	public class GlyphInputFieldOnBeginDrag : GlyphOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public UnityEngine.EventSystems.PointerEventData local_eventData;
		// Unlike the value sockets of the writers, this socket's attribute passes null where those
		// pass a local_ field name.
		[GlyphDataSocket(typeof (UnityEngine.EventSystems.PointerEventData), true, "eventData", (string)null, false, true, false)]
		public GlyphDataSocket eventDataSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// When this socket is inactive, local_eventData keeps the object from an earlier run,
			// or null on a fresh node unless it was set elsewhere. The same event object may
			// therefore be handed to the handler more than once.
			if(eventDataSocket.isItemActive) {
				local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			}
			// The InputField's handler runs immediately on whatever event data is stored; the node
			// adds no check on the data's contents.
			_refTarget.OnBeginDrag(local_eventData);
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "Void InputField.OnBeginDrag(PointerEventData eventData)\r\n\r\nCapture the OnBeginDrag callback from the EventSystem and ensure we should listen to the drag events to follow.\r\n\r\neventDataThe data passed by the EventSystem.\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField), typeof (UnityEngine.EventSystems.BaseEventData)})]
	[GlyphNodeAttribute("UI/InputField/OnDeselect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OnDeselect (eventData)")]
	public class GlyphInputFieldOnDeselect : GlyphOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// OnDeselect takes the broader BaseEventData, so this socket accepts any event data type
		// while the pointer handlers' sockets are typed to PointerEventData.
		public UnityEngine.EventSystems.BaseEventData local_eventData;
		[GlyphDataSocket(typeof (UnityEngine.EventSystems.BaseEventData), true, "eventData", (string)null, false, true, false)]
		public GlyphDataSocket eventDataSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			if(eventDataSocket.isItemActive) {
				local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.BaseEventData>();
			}
			// Invokes the field's deselect handling directly, outside any EventSystem dispatch,
			// with the stored event data.
			_refTarget.OnDeselect(local_eventData);
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "Void InputField.OnDeselect(BaseEventData eventData)\r\n\r\nWhat to do when the event system sends a Deselect Event.\r\n\r\neventData\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField), typeof (UnityEngine.EventSystems.PointerEventData)})]
	[GlyphNodeAttribute("UI/InputField/OnDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OnDrag (eventData)")]
	public class GlyphInputFieldOnDrag : GlyphOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public UnityEngine.EventSystems.PointerEventData local_eventData;
		[GlyphDataSocket(typeof (UnityEngine.EventSystems.PointerEventData), true, "eventData", (string)null, false, true, false)]
		public GlyphDataSocket eventDataSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			// Each run should normally supply fresh pointer data here; otherwise the drag position
			// from the previous run is passed in again.
			if(eventDataSocket.isItemActive) {
				local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			}
			// Calls the drag handler directly with the stored data. Running this node without an
			// earlier OnBeginDrag node on the same field still makes the call.
			_refTarget.OnDrag(local_eventData);
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "Void InputField.OnDrag(PointerEventData eventData)\r\n\r\nWhat to do when the event system sends a Drag Event.\r\n\r\neventData\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField), typeof (UnityEngine.EventSystems.PointerEventData)})]
	[GlyphNodeAttribute("UI/InputField/OnEndDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OnEndDrag (eventData)")]
	public class GlyphInputFieldOnEndDrag : GlyphOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public UnityEngine.EventSystems.PointerEventData local_eventData;
		[GlyphDataSocket(typeof (UnityEngine.EventSystems.PointerEventData), true, "eventData", (string)null, false, true, false)]
		public GlyphDataSocket eventDataSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			if(eventDataSocket.isItemActive) {
				local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			}
			// Calls the end-drag handler with the stored data, pairing with the OnBeginDrag node
			// above on the same InputField.
			_refTarget.OnEndDrag(local_eventData);
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "Void InputField.OnEndDrag(PointerEventData eventData)\r\n\r\nCapture the OnEndDrag callback from the EventSystem and cancel the listening of drag events.\r\n\r\neventDataThe eventData sent by the EventSystem.\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField)})]
	[GlyphSupportsSocket(new Type[] {typeof (UnityEngine.UI.InputField.SubmitEvent)})]
	[GlyphNodeAttribute("UI/InputField/OnEndEdit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OnEndEdit_Get")]
	public class GlyphInputFieldOnEndEdit_Get : GlyphNoOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof (UnityEngine.UI.InputField.SubmitEvent), "onEndEdit_GetData", true, "onEndEdit", false, false)]
		public GlyphDataPlug onEndEditPlug;

		// Returns the field's live SubmitEvent object, not a copy, so listeners added to the
		// returned value are attached to this InputField itself.
		public object onEndEdit_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			return _refTarget.onEndEdit;
		}
		public override string GetTooltip() {
			return "onEndEdit\r\n\r\nThe Unity Event to call when editing has ended.\r\n\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField), typeof (UnityEngine.UI.InputField.SubmitEvent)})]
	[GlyphNodeAttribute("UI/InputField/OnEndEdit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OnEndEdit_Set")]
	public class GlyphInputFieldOnEndEdit : GlyphOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		// Holds a SubmitEvent reference that survives between runs; a fresh node holds null here
		// unless it was set elsewhere.
		public UnityEngine.UI.InputField.SubmitEvent local_onEndEdit;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField.SubmitEvent), true, "onEndEdit", (string)null, false, true, false)]
		public GlyphDataSocket onEndEditSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			if(onEndEditSocket.isItemActive) {
				local_onEndEdit = onEndEditSocket.GetData<UnityEngine.UI.InputField.SubmitEvent>();
			}
			// Assignment replaces the field's event object, so listeners registered on the
			// previous object stay with that object and are not carried over. When the socket is
			// inactive, the stored reference, possibly null, is assigned again.
			_refTarget.onEndEdit = local_onEndEdit;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "onEndEdit\r\n\r\nThe Unity Event to call when editing has ended.\r\n\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField), typeof (UnityEngine.EventSystems.PointerEventData)})]
	[GlyphNodeAttribute("UI/InputField/OnPointerClick", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OnPointerClick (eventData)")]
	public class GlyphInputFieldOnPointerClick : GlyphOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public UnityEngine.EventSystems.PointerEventData local_eventData;
		[GlyphDataSocket(typeof (UnityEngine.EventSystems.PointerEventData), true, "eventData", (string)null, false, true, false)]
		public GlyphDataSocket eventDataSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			if(eventDataSocket.isItemActive) {
				local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			}
			// Calls the click handler directly with the stored pointer data, bypassing any
			// EventSystem raycast that would normally pick the target.
			_refTarget.OnPointerClick(local_eventData);
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "Void InputField.OnPointerClick(PointerEventData eventData)\r\n\r\nWhat to do when the event system sends a pointer click Event.\r\n\r\neventData\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField), typeof (UnityEngine.EventSystems.PointerEventData)})]
	[GlyphNodeAttribute("UI/InputField/OnPointerDown", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OnPointerDown (eventData)")]
	public class GlyphInputFieldOnPointerDown : GlyphOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public UnityEngine.EventSystems.PointerEventData local_eventData;
		[GlyphDataSocket(typeof (UnityEngine.EventSystems.PointerEventData), true, "eventData", (string)null, false, true, false)]
		public GlyphDataSocket eventDataSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			if(eventDataSocket.isItemActive) {
				local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
			}
			// Same pattern as the other pointer nodes: stored data is reused when the socket is
			// idle, and the handler is called on the current target.
			_refTarget.OnPointerDown(local_eventData);
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return "Void InputField.OnPointerDown(PointerEventData eventData)\r\n\r\nWhat to do when the event system sends a pointer down Event.\r\n\r\neventData\r\n";
		}
	} // class
} // namespace
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof (UnityEngine.UI.InputField), typeof (UnityEngine.EventSystems.BaseEventData)})]
	[GlyphNodeAttribute("UI/InputField/OnSubmit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OnSubmit (eventData)")]
	public class GlyphInputFieldOnSubmit : GlyphOp {
		public UnityEngine.UI.InputField _refTarget;
		[GlyphDataSocket(typeof (UnityEngine.UI.InputField), true, "InputField", (string)null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public UnityEngine.EventSystems.BaseEventData local_eventData;
		[GlyphDataSocket(typeof (UnityEngine.EventSystems.BaseEventData), true, "eventData", (string)null, false, true, false)]
		public GlyphDataSocket eventDataSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.InputField>();
			if(eventDataSocket.isItemActive) {
				local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.BaseEventData>();
			}
			// Calls the submit handler with the stored BaseEventData; as with OnDeselect, any
			// event data type is accepted.
			_refTarget.OnSubmit(local_eventData);
			return base.Execute(addl);
		}
		// Method-calling nodes format their tooltip as the call signature, a blank line, a
		// description, then each parameter name followed by its note.
		public override string GetTooltip() {
			return "Void InputField.OnSubmit(BaseEventData eventData)\r\n\r\nWhat to do when the event system sends a submit Event.\r\n\r\neventData\r\n";
		}
	} // class
} // namespace
