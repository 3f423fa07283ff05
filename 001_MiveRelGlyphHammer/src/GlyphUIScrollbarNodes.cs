/*
 * Wraps members of Unity UI's Scrollbar as graph nodes, one class for each property read, property
 * write or method call. Every node first resolves its Scrollbar from the priority socket and
 * throws GlyphInvalidDataException when that socket is inactive. Read nodes derive from GlyphNoOp
 * and compute their value only when their data plug's named method is called. Write and call nodes
 * derive from GlyphOp, do their work inside Execute and then return whatever base.Execute(addl)
 * gives. Nodes with an optional input fall back to a stored field when that input is inactive, so
 * a value persists between runs.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	#region Direction_Get
	/// <summary>
	/// Read node for Scrollbar.direction with no execution step. Its output is produced on demand
	/// by the method the plug attribute names.
	/// </summary>
	[GlyphNode("UI/Scrollbar/Direction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Direction_Get"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar)
	}), GlyphSupportsSocket(new Type[] {
		typeof(Scrollbar.Direction)
	})]
	public class GlyphScrollbarDirection_Get : GlyphNoOp
	{
		// Overwritten from the socket on each read, so it holds the Scrollbar from the most recent
		// call and is not meant as a setting made beforehand.
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Scrollbar.Direction), "direction_GetData", true, "direction", false, false)]
		public GlyphDataPlug directionPlug;
		// Fetches the Scrollbar fresh on each read and returns the current direction boxed as
		// object. Two reads can therefore differ if something changed the Scrollbar in between.
		public object direction_GetData()
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			return this._refTarget.direction;
		}
		
		public override string GetTooltip()
		{
			return "direction\r\n\r\nThe direction of the scrollbar from minimum to maximum value.\r\n\r\n";
		}
	}
	#endregion
	#region Direction_Set
	/// <summary>
	/// Write node for the same menu path as the read node above. It takes both the Scrollbar and
	/// the direction as inputs and exposes no data output.
	/// </summary>
	[GlyphNode("UI/Scrollbar/Direction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Direction_Set"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar),
		typeof(Scrollbar.Direction)
	})]
	public class GlyphScrollbarDirection : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Fallback value that the direction socket's attribute names. It is written to the
		// Scrollbar whenever that socket is inactive, and replaced by the socket's value whenever
		// the socket is active, so the last wired value sticks.
		public Scrollbar.Direction local_direction;
		[GlyphDataSocket(typeof(Scrollbar.Direction), true, "direction", "local_direction", false, true, false)]
		public GlyphDataSocket directionSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target is resolved before the direction is read, so a missing Scrollbar throws
			// before local_direction can change.
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			// Example: a run with the socket active supplying RightToLeft stores RightToLeft here.
			// A later run with the socket inactive writes RightToLeft again.
			if (this.directionSocket.isItemActive) { this.local_direction = this.directionSocket.GetData<Scrollbar.Direction>(); }
			this._refTarget.direction = this.local_direction;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "direction\r\n\r\nThe direction of the scrollbar from minimum to maximum value.\r\n\r\n";
		}
	}
	#endregion
	#region FindSelectableOnDown
	/// <summary>
	/// Runs the downward navigation lookup during Execute and keeps its result for the Selectable
	/// output. The lookup happens once per execution, not once per read.
	/// </summary>
	[GlyphNode("UI/Scrollbar/FindSelectableOnDown", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FindSelectableOnDown ()"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar)
	}), GlyphSupportsSocket(new Type[] {
		typeof(Selectable)
	})]
	public class GlyphScrollbarFindSelectableOnDown : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Carries the lookup result from Execute to later reads of the result plug. Each Execute
		// replaces it with whatever the lookup returns.
		public Selectable retValue;
				[GlyphDataPlug(typeof(Selectable), "ResultGetData", true, "Selectable", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			// The call happens before base.Execute, so nodes reached downstream through execution
			// already see the new result.
			this.retValue = this._refTarget.FindSelectableOnDown();

			return base.Execute(addl);
		}
		// Returns the stored field rather than repeating the lookup. Read before any Execute, it
		// gives the unset field; after a run, it gives that run's result even if navigation has
		// changed since.
		public object ResultGetData()
		{
			return this.retValue;
		}
		public override string GetTooltip()
		{
			return "Selectable Scrollbar.FindSelectableOnDown()\r\n\r\nSee member in base class.\r\n\r\n";
		}
	}
	#endregion
	#region FindSelectableOnLeft
	/// <summary>
	/// Same pattern as the Down node, for the left neighbour. The lookup runs in Execute and is
	/// read back through ResultGetData.
	/// </summary>
	[GlyphNode("UI/Scrollbar/FindSelectableOnLeft", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FindSelectableOnLeft ()"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar)
	}), GlyphSupportsSocket(new Type[] {
		typeof(Selectable)
	})]
	public class GlyphScrollbarFindSelectableOnLeft : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public Selectable retValue;
				[GlyphDataPlug(typeof(Selectable), "ResultGetData", true, "Selectable", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			this.retValue = this._refTarget.FindSelectableOnLeft();

			return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return this.retValue;
		}
		public override string GetTooltip()
		{
			return "Selectable Scrollbar.FindSelectableOnLeft()\r\n\r\nSee member in base class.\r\n\r\n";
		}
	}
	#endregion
	#region FindSelectableOnRight
	/// <summary>
	/// Same pattern as the Down node, for the right neighbour. The result is stored in Execute and
	/// returned unchanged by ResultGetData.
	/// </summary>
	[GlyphNode("UI/Scrollbar/FindSelectableOnRight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FindSelectableOnRight ()"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar)
	}), GlyphSupportsSocket(new Type[] {
		typeof(Selectable)
	})]
	public class GlyphScrollbarFindSelectableOnRight : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public Selectable retValue;
				[GlyphDataPlug(typeof(Selectable), "ResultGetData", true, "Selectable", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			this.retValue = this._refTarget.FindSelectableOnRight();

			return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return this.retValue;
		}
		public override string GetTooltip()
		{
			return "Selectable Scrollbar.FindSelectableOnRight()\r\n\r\nSee member in base class.\r\n\r\n";
		}
	}
	#endregion
	#region FindSelectableOnUp
	/// <summary>
	/// Same pattern as the Down node, for the upward neighbour. The result is captured once per
	/// Execute.
	/// </summary>
	[GlyphNode("UI/Scrollbar/FindSelectableOnUp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FindSelectableOnUp ()"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar)
	}), GlyphSupportsSocket(new Type[] {
		typeof(Selectable)
	})]
	public class GlyphScrollbarFindSelectableOnUp : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public Selectable retValue;
				[GlyphDataPlug(typeof(Selectable), "ResultGetData", true, "Selectable", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			this.retValue = this._refTarget.FindSelectableOnUp();

			return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return this.retValue;
		}
		public override string GetTooltip()
		{
			return "Selectable Scrollbar.FindSelectableOnUp()\r\n\r\nSee member in base class.\r\n\r\n";
		}
	}
	#endregion
	#region GraphicUpdateComplete
	/// <summary>
	/// Call node with no value input or output. Execute only resolves the Scrollbar, invokes the
	/// canvas callback on it and continues.
	/// </summary>
	[GlyphNode("UI/Scrollbar/GraphicUpdateComplete", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GraphicUpdateComplete ()"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar)
	})]
	public class GlyphScrollbarGraphicUpdateComplete : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			// The callback runs only after the Scrollbar socket has passed its active check;
			// nothing else is read or stored.
			this._refTarget.GraphicUpdateComplete();
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "Void Scrollbar.GraphicUpdateComplete()\r\n\r\nSee ICanvasElement.GraphicUpdateComplete.\r\n\r\n";
		}
	}
	#endregion
	#region HandleRect_Get
	/// <summary>
	/// Read node whose plug method returns the handle RectTransform as it stands at the moment of
	/// each read.
	/// </summary>
	[GlyphNode("UI/Scrollbar/HandleRect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HandleRect_Get"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar)
	}), GlyphSupportsSocket(new Type[] {
		typeof(RectTransform)
	})]
	public class GlyphScrollbarHandleRect_Get : GlyphNoOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(RectTransform), "handleRect_GetData", true, "handleRect", false, false)]
		public GlyphDataPlug handleRectPlug;
		public object handleRect_GetData()
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			// The returned reference is whatever the Scrollbar currently holds, so it may be an
			// unset reference if no handle was assigned.
			return this._refTarget.handleRect;
		}
		
		public override string GetTooltip()
		{
			return "handleRect\r\n\r\nThe RectTransform to use for the handle.\r\n\r\n";
		}
	}
	#endregion
	#region HandleRect_Set
	/// <summary>
	/// Assigns the handle RectTransform. Its socket attribute passes null where the direction and
	/// step sockets name a local field, yet Execute still falls back to local_handleRect when the
	/// socket is inactive.
	/// </summary>
	[GlyphNode("UI/Scrollbar/HandleRect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HandleRect_Set"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar),
		typeof(RectTransform)
	})]
	public class GlyphScrollbarHandleRect : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public RectTransform local_handleRect;
				[GlyphDataSocket(typeof(RectTransform), true, "handleRect", (string)null, false, true, false)]
		public GlyphDataSocket handleRectSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			// If this socket has never been active and the field was never set, the Scrollbar's
			// handleRect receives the field's unset value.
			if (this.handleRectSocket.isItemActive) { this.local_handleRect = this.handleRectSocket.GetData<RectTransform>(); }
			this._refTarget.handleRect = this.local_handleRect;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "handleRect\r\n\r\nThe RectTransform to use for the handle.\r\n\r\n";
		}
	}
	#endregion
	#region LayoutComplete
	/// <summary>
	/// Call node like GraphicUpdateComplete: resolves the Scrollbar, invokes the layout callback,
	/// then continues execution.
	/// </summary>
	[GlyphNode("UI/Scrollbar/LayoutComplete", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LayoutComplete ()"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar)
	})]
	public class GlyphScrollbarLayoutComplete : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			this._refTarget.LayoutComplete();
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "Void Scrollbar.LayoutComplete()\r\n\r\nSee ICanvasElement.LayoutComplete.\r\n\r\n";
		}
	}
	#endregion
	#region NumberOfSteps_Get
	/// <summary>
	/// Read node for the step count. The Int32 comes back boxed as object, so a consumer must unbox
	/// it as int.
	/// </summary>
	[GlyphNode("UI/Scrollbar/NumberOfSteps", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NumberOfSteps_Get"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar)
	}), GlyphSupportsSocket(new Type[] {
		typeof(Int32)
	})]
	public class GlyphScrollbarNumberOfSteps_Get : GlyphNoOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Int32), "numberOfSteps_GetData", true, "numberOfSteps", false, false)]
		public GlyphDataPlug numberOfStepsPlug;
		// Reads the count live on each call; a Set node that ran earlier in the same graph is
		// visible here immediately.
		public object numberOfSteps_GetData()
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			return this._refTarget.numberOfSteps;
		}
		
		public override string GetTooltip()
		{
			return "numberOfSteps\r\n\r\nThe number of steps to use for the value. A value of 0 disables use of steps.\r\n\r\n";
		}
	}
	#endregion
	#region NumberOfSteps_Set
	/// <summary>
	/// Write node for the step count, using a named local field as the fallback when the count
	/// input is inactive.
	/// </summary>
	[GlyphNode("UI/Scrollbar/NumberOfSteps", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NumberOfSteps_Set"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar),
		typeof(Int32)
	})]
	public class GlyphScrollbarNumberOfSteps : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Persisted fallback count. Per the tooltip, 0 turns steps off, so 0 is written if this
		// field is never set and the socket is never active.
		public Int32 local_numberOfSteps;
				[GlyphDataSocket(typeof(Int32), true, "numberOfSteps", "local_numberOfSteps", false, true, false)]
		public GlyphDataSocket numberOfStepsSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			// Example: a run with the socket active supplying 5 stores 5 here and writes 5. A
			// later run with the socket inactive writes 5 again.
			if (this.numberOfStepsSocket.isItemActive) { this.local_numberOfSteps = this.numberOfStepsSocket.GetData<Int32>(); }
			this._refTarget.numberOfSteps = this.local_numberOfSteps;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "numberOfSteps\r\n\r\nThe number of steps to use for the value. A value of 0 disables use of steps.\r\n\r\n";
		}
	}
	#endregion
	#region OnBeginDrag
	/// <summary>
	/// Forwards a pointer event to the Scrollbar's drag start handler, letting a graph call it
	/// directly.
	/// </summary>
	[GlyphNode("UI/Scrollbar/OnBeginDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnBeginDrag (eventData)"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar),
		typeof(PointerEventData)
	})]
	public class GlyphScrollbarOnBeginDrag : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Holds the last event received through the socket and is reused on runs where the socket
		// is inactive.
		public PointerEventData local_eventData;
				[GlyphDataSocket(typeof(PointerEventData), true, "eventData", (string)null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			// With the eventData socket inactive, the event kept from an earlier run, or the unset
			// field, is what gets passed on.
			if (this.eventDataSocket.isItemActive) { this.local_eventData = this.eventDataSocket.GetData<PointerEventData>(); }
			this._refTarget.OnBeginDrag(this.local_eventData);
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "Void Scrollbar.OnBeginDrag(PointerEventData eventData)\r\n\r\nHandling for when the scrollbar value is begin being dragged.\r\n\r\neventData\r\n";
		}
	}
	#endregion
	#region OnDrag
	/// <summary>
	/// Same forwarding pattern as OnBeginDrag, calling the drag handler with the socket's event or
	/// the kept one.
	/// </summary>
	[GlyphNode("UI/Scrollbar/OnDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnDrag (eventData)"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar),
		typeof(PointerEventData)
	})]
	public class GlyphScrollbarOnDrag : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public PointerEventData local_eventData;
				[GlyphDataSocket(typeof(PointerEventData), true, "eventData", (string)null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			// The same fallback applies: an inactive socket reuses the previously stored
			// PointerEventData.
			if (this.eventDataSocket.isItemActive) { this.local_eventData = this.eventDataSocket.GetData<PointerEventData>(); }
			this._refTarget.OnDrag(this.local_eventData);
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "Void Scrollbar.OnDrag(PointerEventData eventData)\r\n\r\nHandling for when the scrollbar value is dragged.\r\n\r\neventData\r\n";
		}
	}
	#endregion
	#region OnInitializePotentialDrag
	/// <summary>
	/// Forwards a pointer event to the potential-drag initialisation handler, using the same
	/// socket-or-stored-field rule.
	/// </summary>
	[GlyphNode("UI/Scrollbar/OnInitializePotentialDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnInitializePotentialDrag (eventData)"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar),
		typeof(PointerEventData)
	})]
	public class GlyphScrollbarOnInitializePotentialDrag : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public PointerEventData local_eventData;
				[GlyphDataSocket(typeof(PointerEventData), true, "eventData", (string)null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			// Both the Scrollbar check and the event read happen before the handler call, so a
			// missing Scrollbar throws without invoking anything.
			if (this.eventDataSocket.isItemActive) { this.local_eventData = this.eventDataSocket.GetData<PointerEventData>(); }
			this._refTarget.OnInitializePotentialDrag(this.local_eventData);
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "Void Scrollbar.OnInitializePotentialDrag(PointerEventData eventData)\r\n\r\nSee: IInitializePotentialDragHandler.OnInitializePotentialDrag.\r\n\r\neventData\r\n";
		}
	}
	#endregion
	#region OnMove
	/// <summary>
	/// Unlike its neighbours, this node takes an AxisEventData rather than a PointerEventData. Its
	/// socket and local field are typed to match.
	/// </summary>
	[GlyphNode("UI/Scrollbar/OnMove", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnMove (eventData)"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar),
		typeof(AxisEventData)
	})]
	public class GlyphScrollbarOnMove : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public AxisEventData local_eventData;
				[GlyphDataSocket(typeof(AxisEventData), true, "eventData", (string)null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			// An inactive socket makes the call reuse the AxisEventData kept from an earlier run,
			// or the unset field.
			if (this.eventDataSocket.isItemActive) { this.local_eventData = this.eventDataSocket.GetData<AxisEventData>(); }
			this._refTarget.OnMove(this.local_eventData);
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "Void Scrollbar.OnMove(AxisEventData eventData)\r\n\r\nHandling for movement events.\r\n\r\neventData\r\n";
		}
	}
	#endregion
	#region OnPointerDown
	/// <summary>
	/// Forwards a pointer-press event to the Scrollbar; the event comes from the socket or from the
	/// stored field.
	/// </summary>
	[GlyphNode("UI/Scrollbar/OnPointerDown", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnPointerDown (eventData)"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar),
		typeof(PointerEventData)
	})]
	public class GlyphScrollbarOnPointerDown : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public PointerEventData local_eventData;
				[GlyphDataSocket(typeof(PointerEventData), true, "eventData", (string)null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			// The stored event is only replaced when the socket is active, so repeated runs
			// without input replay the same event.
			if (this.eventDataSocket.isItemActive) { this.local_eventData = this.eventDataSocket.GetData<PointerEventData>(); }
			this._refTarget.OnPointerDown(this.local_eventData);
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "Void Scrollbar.OnPointerDown(PointerEventData eventData)\r\n\r\nEvent triggered when pointer is pressed down on the scrollbar.\r\n\r\neventData\r\n";
		}
	}
	#endregion
	#region OnPointerUp
	/// <summary>
	/// Forwards a pointer-release event with the same fallback rule as OnPointerDown. The two nodes
	/// keep separate stored events.
	/// </summary>
	[GlyphNode("UI/Scrollbar/OnPointerUp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnPointerUp (eventData)"), GlyphSupportsPlug(new Type[] {
		typeof(Scrollbar),
		typeof(PointerEventData)
	})]
	public class GlyphScrollbarOnPointerUp : GlyphOp
	{
		public Scrollbar _refTarget;
				[GlyphDataSocket(typeof(Scrollbar), true, "Scrollbar", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public PointerEventData local_eventData;
				[GlyphDataSocket(typeof(PointerEventData), true, "eventData", (string)null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<Scrollbar>();

			// This node's local_eventData is separate from the press node's, so a press event
			// received there is never reused here.
			if (this.eventDataSocket.isItemActive) { this.local_eventData = this.eventDataSocket.GetData<PointerEventData>(); }
			this._refTarget.OnPointerUp(this.local_eventData);
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "Void Scrollbar.OnPointerUp(PointerEventData eventData)\r\n\r\nEvent triggered when pointer is released after pressing on the scrollbar.\r\n\r\neventData\r\n";
		}
	}
	#endregion
}
