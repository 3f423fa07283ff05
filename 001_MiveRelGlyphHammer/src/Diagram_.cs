/*
 * Wraps members of the Unity UI Scrollbar and ScrollRect components as graph nodes, each class
 * reading or writing one property or calling one method on a component taken from its target
 * socket. Getter classes derive from GlyphNoOp and hand out a value through a data plug whose
 * attribute names, as a string, the method that produces it. Setter and call classes derive from
 * GlyphOp, do their work in Execute and then return base.Execute(addl). Every node first checks
 * that its target socket is active, throws GlyphInvalidDataException if it is not, and then
 * fetches the component with GetData. Setters copy an active value socket into a public local_
 * field and then assign that field, so an unconnected socket writes whatever value the field last
 * held.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter node for Scrollbar.onValueChanged. It shares its node path with the setter class
	/// below, and functionSignature tells the two apart. The target type is listed as a plug type
	/// and the event type as a socket type, which is the pattern every getter here follows.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.Scrollbar)})]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.UI.Scrollbar.ScrollEvent)})]
	[GlyphNodeAttribute("UI/Scrollbar/OnValueChanged", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnValueChanged_Get")]
	public class GlyphScrollbarOnValueChanged_Get : GlyphNoOp {
		// Caches the scrollbar fetched on the most recent data request. It is overwritten on every
		// call, so it holds no state between calls that matters.
		public UnityEngine.UI.Scrollbar _refTarget;

		// Required input that carries the Scrollbar. The getter cannot produce anything until this
		// socket is active.
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Scrollbar), true, "Scrollbar", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// The string onValueChanged_GetData matches the method below that supplies this plug's
		// value, so renaming that method means changing this string as well.
		[GlyphDataPlugAttribute(typeof(UnityEngine.UI.Scrollbar.ScrollEvent), "onValueChanged_GetData", true, "onValueChanged", false, false)]
		public GlyphDataPlug onValueChangedPlug;

		// The graph calls this on demand rather than running it from Execute. When no scrollbar is
		// connected it throws rather than returning null, so the caller is told which socket
		// failed.
		public object onValueChanged_GetData() {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Scrollbar>(); // refTarget
			// ScrollEvent is a class, so this hands out the scrollbar's own event object rather
			// than a copy. Listeners added to it downstream act on the live scrollbar.
			return _refTarget.onValueChanged;
		}

		// Returns verbatim text for the node's help, including the trailing blank line that the
		// @-string keeps.
		public override string GetTooltip() {
			return @"onValueChanged

Handling for when the scrollbar value is changed.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter node for onValueChanged. Unlike the getter, it lists both the scrollbar type and the
	/// event type as plug types. Its value socket attribute passes null in the position where the
	/// float setters name their local_ field.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.Scrollbar), typeof(UnityEngine.UI.Scrollbar.ScrollEvent)})]
	[GlyphNodeAttribute("UI/Scrollbar/OnValueChanged", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnValueChanged_Set")]
	public class GlyphScrollbarOnValueChanged : GlyphOp {
		public UnityEngine.UI.Scrollbar _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Scrollbar), true, "Scrollbar", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Holds the last event read from onValueChangedSocket. It starts as null and keeps its
		// value between runs of this node.
		public UnityEngine.UI.Scrollbar.ScrollEvent local_onValueChanged;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Scrollbar.ScrollEvent), true, "onValueChanged", null, false, true, false)]
		public GlyphDataSocket onValueChangedSocket;

		// The target is resolved and validated before the value socket is read. A missing
		// scrollbar therefore throws before local_onValueChanged or the component is touched.
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Scrollbar>(); // refTarget
			// When the value socket is inactive, the read is skipped and the previous
			// local_onValueChanged is assigned. On a first run that value is null, and null
			// replaces the scrollbar's event object.
			if(onValueChangedSocket.isItemActive) { // onValueChanged
				@local_onValueChanged = onValueChangedSocket.GetData<UnityEngine.UI.Scrollbar.ScrollEvent>(); // onValueChanged
			}
			_refTarget.onValueChanged = local_onValueChanged; // onValueChanged
			// Hands back whatever execution plugs the GlyphOp base produces, which the graph uses
			// to continue running.
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"onValueChanged

Handling for when the scrollbar value is changed.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Calls Scrollbar.Rebuild with a CanvasUpdate stage. The enum is listed as a plug type so that
	/// the stage can come from another node.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.Scrollbar), typeof(UnityEngine.UI.CanvasUpdate)})]
	[GlyphNodeAttribute("UI/Scrollbar/Rebuild", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Rebuild (executing)")]
	public class GlyphScrollbarRebuild : GlyphOp {
		public UnityEngine.UI.Scrollbar _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Scrollbar), true, "Scrollbar", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Stage passed to Rebuild. It stays at the enum's default value until executingSocket
		// delivers one, and after that it keeps the last stage delivered.
		public UnityEngine.UI.CanvasUpdate local_executing;

		// Unlike the reference-typed value sockets, this attribute names local_executing as its
		// field.
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasUpdate), true, "executing","local_executing", false, true, false)]
		public GlyphDataSocket executingSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Scrollbar>(); // refTarget
			// An inactive socket leaves local_executing unchanged. A node run twice without input
			// therefore rebuilds at the same stage both times.
			if(executingSocket.isItemActive) { // executing
				@local_executing = executingSocket.GetData<UnityEngine.UI.CanvasUpdate>(); // executing
			}
			// Rebuild returns void, so this node yields only its execution flow and no data.
			_refTarget.Rebuild(local_executing); // executing
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"Void Scrollbar.Rebuild(CanvasUpdate executing)

Handling for when the canvas is rebuilt.

executing
";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for Scrollbar.size, the handle's share of the bar. It has no Execute logic of its own
	/// and produces data only when size_GetData is called.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.Scrollbar)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	[GlyphNodeAttribute("UI/Scrollbar/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Get")]
	public class GlyphScrollbarSize_Get : GlyphNoOp {
		public UnityEngine.UI.Scrollbar _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Scrollbar), true, "Scrollbar", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Declares a float plug, but the method it names returns object. The float is boxed on the
		// way out.
		[GlyphDataPlugAttribute(typeof(float), "size_GetData", true, "size", false, false)]
		public GlyphDataPlug sizePlug;

		// Example: a handle that fills half the bar gives 0.5f, boxed as object. A consumer must
		// unbox it as float, because unboxing it straight to double throws InvalidCastException.
		public object size_GetData() {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Scrollbar>(); // refTarget
			return _refTarget.size;
		}

		public override string GetTooltip() {
			return @"size

The size of the scrollbar handle where 1 means it fills the entire scrollbar.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for Scrollbar.size. It writes the value from sizeSocket, or the stored local_size
	/// when the socket is inactive.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.Scrollbar), typeof(float)})]
	[GlyphNodeAttribute("UI/Scrollbar/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Set")]
	public class GlyphScrollbarSize : GlyphOp {
		public UnityEngine.UI.Scrollbar _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Scrollbar), true, "Scrollbar", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Starts at 0f. A first run with no connected size input therefore assigns 0f to size.
		public float local_size;

		// Float sockets name their backing local_ field in the attribute, here local_size.
		[GlyphDataSocketAttribute(typeof(float), true, "size","local_size", false, true, false)]
		public GlyphDataSocket sizeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Scrollbar>(); // refTarget
			/** The size of the scrollbar handle where 1 means it fills the entire scrollbar.**/
			if(sizeSocket.isItemActive) { // size
				// Reached only when the socket is active. The fetched value is kept, so later runs
				// without input repeat it.
				@local_size = sizeSocket.GetData<float>(); // size
			}
			// Runs on every execution, even when no new value arrived this time.
			_refTarget.size = local_size; // size
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"size

The size of the scrollbar handle where 1 means it fills the entire scrollbar.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for Scrollbar.value, the handle position. The result is boxed into object like the
	/// other float getters.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.Scrollbar)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	[GlyphNodeAttribute("UI/Scrollbar/Value", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Value_Get")]
	public class GlyphScrollbarValue_Get : GlyphNoOp {
		public UnityEngine.UI.Scrollbar _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Scrollbar), true, "Scrollbar", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(float), "value_GetData", true, "value", false, false)]
		public GlyphDataPlug valuePlug;

		// Fetches the scrollbar afresh on each call, so a rewired target socket takes effect on
		// the next pull without any reset.
		public object value_GetData() {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Scrollbar>(); // refTarget
			return _refTarget.value;
		}

		public override string GetTooltip() {
			return @"value

The current value of the scrollbar, between 0 and 1.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for Scrollbar.value. It follows the same read, fall back, assign sequence as the size
	/// setter above.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.Scrollbar), typeof(float)})]
	[GlyphNodeAttribute("UI/Scrollbar/Value", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Value_Set")]
	public class GlyphScrollbarValue : GlyphOp {
		public UnityEngine.UI.Scrollbar _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Scrollbar), true, "Scrollbar", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Example: after a run that receives 0.25f on valueSocket, a later run with the socket
		// inactive writes 0.25f again.
		public float local_value;

		[GlyphDataSocketAttribute(typeof(float), true, "value","local_value", false, true, false)]
		public GlyphDataSocket valueSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Scrollbar>(); // refTarget
			/** The current value of the scrollbar, between 0 and 1.**/
			if(valueSocket.isItemActive) { // value
				@local_value = valueSocket.GetData<float>(); // value
			}
			// Assigns on every run. With no input ever connected, this writes the field's default
			// of 0f.
			_refTarget.value = local_value; // value
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"value

The current value of the scrollbar, between 0 and 1.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Calls ScrollRect.CalculateLayoutInputHorizontal when executed. The node has only its target
	/// socket and takes no arguments.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.ScrollRect)})]
	[GlyphNodeAttribute("UI/ScrollRect/CalculateLayoutInputHorizontal", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CalculateLayoutInputHorizontal ()")]
	public class GlyphScrollRectCalculateLayoutInputHorizontal : GlyphOp {
		public UnityEngine.UI.ScrollRect _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// A node with nothing to read beyond its target: validate the target, call the method,
		// then continue the flow.
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>(); // refTarget
			// The call's return value is void, so nothing is stored or handed on.
			_refTarget.CalculateLayoutInputHorizontal();
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"Void ScrollRect.CalculateLayoutInputHorizontal()

Called by the layout system.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Vertical counterpart of the previous node. It differs only in which ScrollRect method it
	/// calls.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.ScrollRect)})]
	[GlyphNodeAttribute("UI/ScrollRect/CalculateLayoutInputVertical", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CalculateLayoutInputVertical ()")]
	public class GlyphScrollRectCalculateLayoutInputVertical : GlyphOp {
		public UnityEngine.UI.ScrollRect _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>(); // refTarget
			// Called whenever the node executes. The graph itself decides how often this layout
			// step runs.
			_refTarget.CalculateLayoutInputVertical();
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"Void ScrollRect.CalculateLayoutInputVertical()

Called by the layout system.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for the RectTransform that ScrollRect scrolls. The plug type is RectTransform, and
	/// the result leaves as object.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.ScrollRect)})]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.RectTransform)})]
	[GlyphNodeAttribute("UI/ScrollRect/Content", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Content_Get")]
	public class GlyphScrollRectContent_Get : GlyphNoOp {
		public UnityEngine.UI.ScrollRect _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(UnityEngine.RectTransform), "content_GetData", true, "content", false, false)]
		public GlyphDataPlug contentPlug;

		// Hands back the ScrollRect's own reference. If no content is set, null passes through
		// unchanged to the consumer.
		public object content_GetData() {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>(); // refTarget
			return _refTarget.content;
		}

		public override string GetTooltip() {
			return @"content

The content that can be scrolled. It should be a child of the GameObject with ScrollRect on it.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for ScrollRect.content. Both ScrollRect and RectTransform are listed as plug types.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.ScrollRect), typeof(UnityEngine.RectTransform)})]
	[GlyphNodeAttribute("UI/ScrollRect/Content", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Content_Set")]
	public class GlyphScrollRectContent : GlyphOp {
		public UnityEngine.UI.ScrollRect _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Starts as null and holds the last RectTransform received. Its socket attribute passes
		// null where float setters name their field.
		public UnityEngine.RectTransform local_content;

		[GlyphDataSocketAttribute(typeof(UnityEngine.RectTransform), true, "content", null, false, true, false)]
		public GlyphDataSocket contentSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>(); // refTarget
			// When the content socket is inactive, the previous local_content is reused. On a
			// first run that is null, which is then assigned to content.
			if(contentSocket.isItemActive) { // content
				@local_content = contentSocket.GetData<UnityEngine.RectTransform>(); // content
			}
			// Assigned unconditionally after the socket check, whichever branch was taken.
			_refTarget.content = local_content; // content
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"content

The content that can be scrolled. It should be a child of the GameObject with ScrollRect on it.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for ScrollRect.decelerationRate, handed out as a boxed float.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.ScrollRect)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	[GlyphNodeAttribute("UI/ScrollRect/DecelerationRate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DecelerationRate_Get")]
	public class GlyphScrollRectDecelerationRate_Get : GlyphNoOp {
		public UnityEngine.UI.ScrollRect _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(float), "decelerationRate_GetData", true, "decelerationRate", false, false)]
		public GlyphDataPlug decelerationRatePlug;

		// Throws if the target socket is inactive, so a consumer never receives a default rate
		// when no ScrollRect is connected.
		public object decelerationRate_GetData() {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>(); // refTarget
			return _refTarget.decelerationRate;
		}

		public override string GetTooltip() {
			return @"decelerationRate

The rate at which movement slows down.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for ScrollRect.decelerationRate. It uses the same fall-back-to-stored-value rule as
	/// the other float setters.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.ScrollRect), typeof(float)})]
	[GlyphNodeAttribute("UI/ScrollRect/DecelerationRate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DecelerationRate_Set")]
	public class GlyphScrollRectDecelerationRate : GlyphOp {
		public UnityEngine.UI.ScrollRect _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Defaults to 0f, which is written if the node runs before its rate socket has ever been
		// active.
		public float local_decelerationRate;

		[GlyphDataSocketAttribute(typeof(float), true, "decelerationRate","local_decelerationRate", false, true, false)]
		public GlyphDataSocket decelerationRateSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>(); // refTarget
			/** The rate at which movement slows down.**/
			if(decelerationRateSocket.isItemActive) { // decelerationRate
				@local_decelerationRate = decelerationRateSocket.GetData<float>(); // decelerationRate
			}
			// Example: a run with 0.135f on the socket stores and writes 0.135f. A later run with
			// the socket idle writes 0.135f again.
			_refTarget.decelerationRate = local_decelerationRate; // decelerationRate
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"decelerationRate

The rate at which movement slows down.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for ScrollRect.elasticity, handed out as a boxed float.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.ScrollRect)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	[GlyphNodeAttribute("UI/ScrollRect/Elasticity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Elasticity_Get")]
	public class GlyphScrollRectElasticity_Get : GlyphNoOp {
		public UnityEngine.UI.ScrollRect _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(float), "elasticity_GetData", true, "elasticity", false, false)]
		public GlyphDataPlug elasticityPlug;

		// Reads the property live on each call. No value is cached apart from the target
		// reference.
		public object elasticity_GetData() {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>(); // refTarget
			return _refTarget.elasticity;
		}

		public override string GetTooltip() {
			return @"elasticity

The amount of elasticity to use when the content moves beyond the scroll rect.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for ScrollRect.elasticity.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.ScrollRect), typeof(float)})]
	[GlyphNodeAttribute("UI/ScrollRect/Elasticity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Elasticity_Set")]
	public class GlyphScrollRectElasticity : GlyphOp {
		public UnityEngine.UI.ScrollRect _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Keeps the last elasticity received, and 0f before any has arrived.
		public float local_elasticity;

		[GlyphDataSocketAttribute(typeof(float), true, "elasticity","local_elasticity", false, true, false)]
		public GlyphDataSocket elasticitySocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>(); // refTarget
			/** The amount of elasticity to use when the content moves beyond the scroll rect.**/
			if(elasticitySocket.isItemActive) { // elasticity
				@local_elasticity = elasticitySocket.GetData<float>(); // elasticity
			}
			// Written on every execution. Disconnecting the input therefore freezes the value last
			// sent rather than leaving the component alone.
			_refTarget.elasticity = local_elasticity; // elasticity
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"elasticity

The amount of elasticity to use when the content moves beyond the scroll rect.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Read-only layout value: only a getter node is defined for ScrollRect.flexibleHeight.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.ScrollRect)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	[GlyphNodeAttribute("UI/ScrollRect/FlexibleHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlexibleHeight_Get")]
	public class GlyphScrollRectFlexibleHeight_Get : GlyphNoOp {
		public UnityEngine.UI.ScrollRect _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(float), "flexibleHeight_GetData", true, "flexibleHeight", false, false)]
		public GlyphDataPlug flexibleHeightPlug;

		public object flexibleHeight_GetData() {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>(); // refTarget
			// Returned boxed like every float getter here, so consumers unbox to float.
			return _refTarget.flexibleHeight;
		}

		public override string GetTooltip() {
			return @"flexibleHeight

Called by the layout system.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Width counterpart of the flexibleHeight getter, with the same validation and boxing.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.ScrollRect)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	[GlyphNodeAttribute("UI/ScrollRect/FlexibleWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlexibleWidth_Get")]
	public class GlyphScrollRectFlexibleWidth_Get : GlyphNoOp {
		public UnityEngine.UI.ScrollRect _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(float), "flexibleWidth_GetData", true, "flexibleWidth", false, false)]
		public GlyphDataPlug flexibleWidthPlug;

		public object flexibleWidth_GetData() {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>(); // refTarget
			// Reads ScrollRect.flexibleWidth directly, with no conversion applied.
			return _refTarget.flexibleWidth;
		}

		public override string GetTooltip() {
			return @"flexibleWidth

Called by the layout system.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Calls ScrollRect.GraphicUpdateComplete when executed. Apart from its target, the node has no
	/// inputs.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.ScrollRect)})]
	[GlyphNodeAttribute("UI/ScrollRect/GraphicUpdateComplete", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GraphicUpdateComplete ()")]
	public class GlyphScrollRectGraphicUpdateComplete : GlyphOp {
		public UnityEngine.UI.ScrollRect _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>(); // refTarget
			// The call needs no arguments and returns nothing, so execution simply continues
			// through base.Execute.
			_refTarget.GraphicUpdateComplete();
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"Void ScrollRect.GraphicUpdateComplete()

See ICanvasElement.GraphicUpdateComplete.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for the horizontal normalized scroll position, a float in the range described by the
	/// tooltip.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.ScrollRect)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	[GlyphNodeAttribute("UI/ScrollRect/HorizontalNormalizedPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HorizontalNormalizedPosition_Get")]
	public class GlyphScrollRectHorizontalNormalizedPosition_Get : GlyphNoOp {
		public UnityEngine.UI.ScrollRect _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(float), "horizontalNormalizedPosition_GetData", true, "horizontalNormalizedPosition", false, false)]
		public GlyphDataPlug horizontalNormalizedPositionPlug;

		public object horizontalNormalizedPosition_GetData() {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>(); // refTarget
			// Example: content scrolled halfway across gives 0.5f, boxed as object.
			return _refTarget.horizontalNormalizedPosition;
		}

		public override string GetTooltip() {
			return @"horizontalNormalizedPosition

The horizontal scroll position as a value between 0 and 1, with 0 being at the left.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Setter for the horizontal normalized position. It uses the same stored-value fallback as the
	/// other float setters.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.ScrollRect), typeof(float)})]
	[GlyphNodeAttribute("UI/ScrollRect/HorizontalNormalizedPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HorizontalNormalizedPosition_Set")]
	public class GlyphScrollRectHorizontalNormalizedPosition : GlyphOp {
		public UnityEngine.UI.ScrollRect _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Defaults to 0f, so a first run with no input writes 0f, the left end according to the
		// tooltip.
		public float local_horizontalNormalizedPosition;

		[GlyphDataSocketAttribute(typeof(float), true, "horizontalNormalizedPosition","local_horizontalNormalizedPosition", false, true, false)]
		public GlyphDataSocket horizontalNormalizedPositionSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>(); // refTarget
			/** The horizontal scroll position as a value between 0 and 1, with 0 being at the left.**/
			if(horizontalNormalizedPositionSocket.isItemActive) { // horizontalNormalizedPosition
				// Stores the incoming position, so later runs without input write that same
				// position again.
				@local_horizontalNormalizedPosition = horizontalNormalizedPositionSocket.GetData<float>(); // horizontalNormalizedPosition
			}
			// Assigned on every run. Connected or not, the node always sets a position.
			_refTarget.horizontalNormalizedPosition = local_horizontalNormalizedPosition; // horizontalNormalizedPosition
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"horizontalNormalizedPosition

The horizontal scroll position as a value between 0 and 1, with 0 being at the left.

";
		}
	}
}

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Getter for ScrollRect.horizontalScrollbarSpacing, handed out as a boxed float.
	/// </summary>
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.UI.ScrollRect)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	[GlyphNodeAttribute("UI/ScrollRect/HorizontalScrollbarSpacing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HorizontalScrollbarSpacing_Get")]
	public class GlyphScrollRectHorizontalScrollbarSpacing_Get : GlyphNoOp {
		public UnityEngine.UI.ScrollRect _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.ScrollRect), true, "ScrollRect", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(float), "horizontalScrollbarSpacing_GetData", true, "horizontalScrollbarSpacing", false, false)]
		public GlyphDataPlug horizontalScrollbarSpacingPlug;

		// Like every getter here, it validates the target socket first and throws
		// GlyphInvalidDataException if that socket is inactive.
		public object horizontalScrollbarSpacing_GetData() {
			if(!_refTargetSocket.isItemActive) { // refTarget
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			@_refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>(); // refTarget
			// Reads the spacing live from the ScrollRect on each call.
			return _refTarget.horizontalScrollbarSpacing;
		}

		public override string GetTooltip() {
			return @"horizontalScrollbarSpacing

The space between the scrollbar and the viewport.

";
		}
	}
}
