/*
 * Wraps each pointer, drag, move, select and submit handler of Unity's EventTrigger as a graph
 * node that calls that handler once per execution. Every class follows one path. Execute reads the
 * target from its priority socket and throws GlyphInvalidDataException if that socket is inactive.
 * It then reads the event-data socket only when active, invokes the matching handler and returns
 * whatever base.Execute gives back. The target and event data are kept in public fields between
 * runs, so an inactive event-data socket passes on the previous value, which is null before
 * anything was read.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	
	using UnityEngine;
	using UnityEngine.UI;

	using EventTrigger = UnityEngine.EventSystems.EventTrigger;
	using AxisEventData = UnityEngine.EventSystems.AxisEventData;
	using BaseEventData = UnityEngine.EventSystems.BaseEventData;
	using PointerEventData = UnityEngine.EventSystems.PointerEventData;

	#region Consists of (Void)
	/// <summary>
	/// The attribute arguments track the wrapped method: functionSignature names OnDrag, and
	/// GlyphSupportsPlug lists EventTrigger and PointerEventData, the same two types the data
	/// sockets below declare.
	/// </summary>
	[GlyphNode("UI/EventTrigger/OnDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnDrag (eventData)")]
	[GlyphSupportsPlug(typeof(EventTrigger), typeof(PointerEventData))]
	public class GlyphEventTriggerOnDrag : GlyphOp { 

		/// <summary>
		/// Overwritten by every run that gets past the socket check, so between runs it holds the
		/// target of the last successful read rather than whatever is connected now.
		/// </summary>
		public EventTrigger _refTarget;
		/// <summary>
		/// Only this socket carries hasPriority = true; the event-data socket does not, which is
		/// the one declared difference between the two inputs.
		/// </summary>
		[GlyphDataSocket(typeof(EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Keeps its value across runs: Execute leaves it untouched while eventDataSocket is
		/// inactive, so OnDrag then receives the last value read, or null if none was ever read.
		/// </summary>
		public PointerEventData local_eventData;
		[GlyphDataSocket(typeof(PointerEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		/// <summary>
		/// The target is checked and read before the event data, so an inactive target socket
		/// throws with nothing read and no handler called; addl is not used here and is only
		/// forwarded to base.Execute.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<EventTrigger>();
			
			// Unlike the target, a missing event-data input is not an error; skipping the read is
			// what lets a stale or null value reach the handler.
			if (eventDataSocket.isItemActive) 
			{
				local_eventData = eventDataSocket.GetData<PointerEventData>();
			}
			
			// If OnDrag throws, the exception leaves Execute before base.Execute runs, so no plugs
			// are returned for that run.
			_refTarget.OnDrag(local_eventData);
			
			// The returned plugs come entirely from the base class; this override only inserts the
			// handler call ahead of it.
			return base.Execute(addl);
		}
		
		/// <summary>
		/// Returns a constant verbatim string; the @ literal keeps its line breaks, so the blank
		/// lines inside it are part of the returned text.
		/// </summary>
		public override String GetTooltip() { 
			return @"Void EventTrigger.OnDrag(PointerEventData eventData)

Called by the EventSystem every time the pointer is moved during dragging.

eventDataCurrent event data.
";
		}
	}
	
	#endregion


	#region Consists of (Void)
	/// <summary>
	/// Same structure as the drag node, calling OnDrop instead; socket order, cached fields and
	/// failure behaviour are unchanged.
	/// </summary>
	[GlyphNode("UI/EventTrigger/OnDrop", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnDrop (eventData)")]
	[GlyphSupportsPlug(typeof(EventTrigger), typeof(PointerEventData))]
	public class GlyphEventTriggerOnDrop : GlyphOp { 

		public EventTrigger _refTarget;
		[GlyphDataSocket(typeof(EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// As in the other pointer nodes, an inactive socket leaves this at its previous value or
		/// null, and that value goes to OnDrop unchanged.
		/// </summary>
		public PointerEventData local_eventData;
		[GlyphDataSocket(typeof(PointerEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<EventTrigger>();
			
			if (eventDataSocket.isItemActive) 
			{
				local_eventData = eventDataSocket.GetData<PointerEventData>();
			}
			
			// Runs only after the target was read without error; any exception here skips
			// base.Execute.
			_refTarget.OnDrop(local_eventData);
			
			return base.Execute(addl);
		}
		
		public override String GetTooltip() { 
			return @"Void EventTrigger.OnDrop(PointerEventData eventData)

Called by the EventSystem when an object accepts a drop.

eventDataCurrent event data.
";
		}
	}
	
	#endregion


	#region Consists of (Void)
	/// <summary>
	/// Same structure as the drag node, calling OnEndDrag with PointerEventData.
	/// </summary>
	[GlyphNode("UI/EventTrigger/OnEndDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnEndDrag (eventData)")]
	[GlyphSupportsPlug(typeof(EventTrigger), typeof(PointerEventData))]
	public class GlyphEventTriggerOnEndDrag : GlyphOp { 

		public EventTrigger _refTarget;
		[GlyphDataSocket(typeof(EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Not reset between runs, so an end-drag run with an inactive socket repeats the last
		/// event data this node read.
		/// </summary>
		public PointerEventData local_eventData;
		[GlyphDataSocket(typeof(PointerEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<EventTrigger>();
			
			if (eventDataSocket.isItemActive) 
			{
				local_eventData = eventDataSocket.GetData<PointerEventData>();
			}
			
			// A throw from OnEndDrag propagates out and base.Execute is not reached.
			_refTarget.OnEndDrag(local_eventData);
			
			return base.Execute(addl);
		}
		
		public override String GetTooltip() { 
			return @"Void EventTrigger.OnEndDrag(PointerEventData eventData)

Called by the EventSystem once dragging ends.

eventDataCurrent event data.
";
		}
	}
	
	#endregion


	#region Consists of (Void)
	/// <summary>
	/// Same structure as the drag node, calling OnInitializePotentialDrag with PointerEventData.
	/// </summary>
	[GlyphNode("UI/EventTrigger/OnInitializePotentialDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnInitializePotentialDrag (eventData)")]
	[GlyphSupportsPlug(typeof(EventTrigger), typeof(PointerEventData))]
	public class GlyphEventTriggerOnInitializePotentialDrag : GlyphOp { 

		public EventTrigger _refTarget;
		[GlyphDataSocket(typeof(EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Cached across runs exactly as in the drag node; null until the socket has been active
		/// once.
		/// </summary>
		public PointerEventData local_eventData;
		[GlyphDataSocket(typeof(PointerEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<EventTrigger>();
			
			if (eventDataSocket.isItemActive) 
			{
				local_eventData = eventDataSocket.GetData<PointerEventData>();
			}
			
			// The handler is called even when the event data is null.
			_refTarget.OnInitializePotentialDrag(local_eventData);
			
			return base.Execute(addl);
		}
		
		public override String GetTooltip() { 
			return @"Void EventTrigger.OnInitializePotentialDrag(PointerEventData eventData)

Called by the EventSystem when a drag has been found, but before it is valid to begin the drag.

eventDataCurrent event data.
";
		}
	}
	
	#endregion


	#region Consists of (Void)
	/// <summary>
	/// Differs from the pointer nodes only in its event type: the plug list, the socket and the
	/// GetData call all use AxisEventData to match OnMove's parameter.
	/// </summary>
	[GlyphNode("UI/EventTrigger/OnMove", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnMove (eventData)")]
	[GlyphSupportsPlug(typeof(EventTrigger), typeof(AxisEventData))]
	public class GlyphEventTriggerOnMove : GlyphOp { 

		public EventTrigger _refTarget;
		[GlyphDataSocket(typeof(EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Typed AxisEventData so the value reaches OnMove without a cast; stays null until the
		/// socket is first active.
		/// </summary>
		public AxisEventData local_eventData;
		[GlyphDataSocket(typeof(AxisEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<EventTrigger>();
			
			if (eventDataSocket.isItemActive) 
			{
				// The type argument here has to agree with the socket's declared type and with the
				// field, all three being AxisEventData.
				local_eventData = eventDataSocket.GetData<AxisEventData>();
			}
			
			_refTarget.OnMove(local_eventData);
			
			return base.Execute(addl);
		}
		
		public override String GetTooltip() { 
			return @"Void EventTrigger.OnMove(AxisEventData eventData)

Called by the EventSystem when a Move event occurs.

eventDataCurrent event data.
";
		}
	}
	
	#endregion


	#region Consists of (Void)
	/// <summary>
	/// Same structure as the drag node, calling OnPointerClick with PointerEventData.
	/// </summary>
	[GlyphNode("UI/EventTrigger/OnPointerClick", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnPointerClick (eventData)")]
	[GlyphSupportsPlug(typeof(EventTrigger), typeof(PointerEventData))]
	public class GlyphEventTriggerOnPointerClick : GlyphOp { 

		public EventTrigger _refTarget;
		[GlyphDataSocket(typeof(EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Kept between runs; an inactive socket makes the click handler see the previous event
		/// data.
		/// </summary>
		public PointerEventData local_eventData;
		[GlyphDataSocket(typeof(PointerEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<EventTrigger>();
			
			if (eventDataSocket.isItemActive) 
			{
				local_eventData = eventDataSocket.GetData<PointerEventData>();
			}
			
			_refTarget.OnPointerClick(local_eventData);
			
			return base.Execute(addl);
		}
		
		public override String GetTooltip() { 
			return @"Void EventTrigger.OnPointerClick(PointerEventData eventData)

Called by the EventSystem when a Click event occurs.

eventDataCurrent event data.
";
		}
	}
	
	#endregion


	#region Consists of (Void)
	/// <summary>
	/// Same structure as the drag node, calling OnPointerDown with PointerEventData.
	/// </summary>
	[GlyphNode("UI/EventTrigger/OnPointerDown", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnPointerDown (eventData)")]
	[GlyphSupportsPlug(typeof(EventTrigger), typeof(PointerEventData))]
	public class GlyphEventTriggerOnPointerDown : GlyphOp { 

		public EventTrigger _refTarget;
		[GlyphDataSocket(typeof(EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public PointerEventData local_eventData;
		[GlyphDataSocket(typeof(PointerEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<EventTrigger>();
			
			if (eventDataSocket.isItemActive) 
			{
				local_eventData = eventDataSocket.GetData<PointerEventData>();
			}
			
			// Reached only once the target socket check and read have both succeeded.
			_refTarget.OnPointerDown(local_eventData);
			
			return base.Execute(addl);
		}
		
		public override String GetTooltip() { 
			return @"Void EventTrigger.OnPointerDown(PointerEventData eventData)

Called by the EventSystem when a PointerDown event occurs.

eventDataCurrent event data.
";
		}
	}
	
	#endregion


	#region Consists of (Void)
	/// <summary>
	/// Same structure as the drag node, calling OnPointerEnter with PointerEventData.
	/// </summary>
	[GlyphNode("UI/EventTrigger/OnPointerEnter", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnPointerEnter (eventData)")]
	[GlyphSupportsPlug(typeof(EventTrigger), typeof(PointerEventData))]
	public class GlyphEventTriggerOnPointerEnter : GlyphOp { 

		public EventTrigger _refTarget;
		[GlyphDataSocket(typeof(EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Holds the last value read, or null before the first active read.
		/// </summary>
		public PointerEventData local_eventData;
		[GlyphDataSocket(typeof(PointerEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<EventTrigger>();
			
			if (eventDataSocket.isItemActive) 
			{
				local_eventData = eventDataSocket.GetData<PointerEventData>();
			}
			
			_refTarget.OnPointerEnter(local_eventData);
			
			return base.Execute(addl);
		}
		
		public override String GetTooltip() { 
			return @"Void EventTrigger.OnPointerEnter(PointerEventData eventData)

Called by the EventSystem when the pointer enters the object associated with this EventTrigger.

eventDataCurrent event data.
";
		}
	}
	
	#endregion


	#region Consists of (Void)
	/// <summary>
	/// Same structure as the drag node, calling OnPointerExit with PointerEventData.
	/// </summary>
	[GlyphNode("UI/EventTrigger/OnPointerExit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnPointerExit (eventData)")]
	[GlyphSupportsPlug(typeof(EventTrigger), typeof(PointerEventData))]
	public class GlyphEventTriggerOnPointerExit : GlyphOp { 

		public EventTrigger _refTarget;
		[GlyphDataSocket(typeof(EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public PointerEventData local_eventData;
		[GlyphDataSocket(typeof(PointerEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<EventTrigger>();
			
			if (eventDataSocket.isItemActive) 
			{
				local_eventData = eventDataSocket.GetData<PointerEventData>();
			}
			
			// A throw here skips base.Execute, as in every node of this kind.
			_refTarget.OnPointerExit(local_eventData);
			
			return base.Execute(addl);
		}
		
		public override String GetTooltip() { 
			return @"Void EventTrigger.OnPointerExit(PointerEventData eventData)

Called by the EventSystem when the pointer exits the object associated with this EventTrigger.

eventDataCurrent event data.
";
		}
	}
	
	#endregion


	#region Consists of (Void)
	/// <summary>
	/// Same structure as the drag node, calling OnPointerUp with PointerEventData.
	/// </summary>
	[GlyphNode("UI/EventTrigger/OnPointerUp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnPointerUp (eventData)")]
	[GlyphSupportsPlug(typeof(EventTrigger), typeof(PointerEventData))]
	public class GlyphEventTriggerOnPointerUp : GlyphOp { 

		public EventTrigger _refTarget;
		[GlyphDataSocket(typeof(EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Not cleared after use, so repeated runs with an inactive socket pass the same object
		/// each time.
		/// </summary>
		public PointerEventData local_eventData;
		[GlyphDataSocket(typeof(PointerEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<EventTrigger>();
			
			if (eventDataSocket.isItemActive) 
			{
				local_eventData = eventDataSocket.GetData<PointerEventData>();
			}
			
			_refTarget.OnPointerUp(local_eventData);
			
			return base.Execute(addl);
		}
		
		public override String GetTooltip() { 
			return @"Void EventTrigger.OnPointerUp(PointerEventData eventData)

Called by the EventSystem when a PointerUp event occurs.

eventDataCurrent event data.
";
		}
	}
	
	#endregion


	#region Consists of (Void)
	/// <summary>
	/// Same structure as the drag node, calling OnScroll with PointerEventData.
	/// </summary>
	[GlyphNode("UI/EventTrigger/OnScroll", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnScroll (eventData)")]
	[GlyphSupportsPlug(typeof(EventTrigger), typeof(PointerEventData))]
	public class GlyphEventTriggerOnScroll : GlyphOp { 

		public EventTrigger _refTarget;
		[GlyphDataSocket(typeof(EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public PointerEventData local_eventData;
		[GlyphDataSocket(typeof(PointerEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<EventTrigger>();
			
			if (eventDataSocket.isItemActive) 
			{
				local_eventData = eventDataSocket.GetData<PointerEventData>();
			}
			
			// The target was read on this run, so the scroll goes to whichever EventTrigger is
			// connected now.
			_refTarget.OnScroll(local_eventData);
			
			return base.Execute(addl);
		}
		
		public override String GetTooltip() { 
			return @"Void EventTrigger.OnScroll(PointerEventData eventData)

Called by the EventSystem when a Scroll event occurs.

eventDataCurrent event data.
";
		}
	}
	
	#endregion


	#region Consists of (Void)
	/// <summary>
	/// From here on the handlers take BaseEventData, so the plug list, socket, field and GetData
	/// call all switch to that type.
	/// </summary>
	[GlyphNode("UI/EventTrigger/OnSelect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnSelect (eventData)")]
	[GlyphSupportsPlug(typeof(EventTrigger), typeof(BaseEventData))]
	public class GlyphEventTriggerOnSelect : GlyphOp { 

		public EventTrigger _refTarget;
		[GlyphDataSocket(typeof(EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Typed BaseEventData to match OnSelect; cached across runs like the other event-data
		/// fields.
		/// </summary>
		public BaseEventData local_eventData;
		[GlyphDataSocket(typeof(BaseEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<EventTrigger>();
			
			if (eventDataSocket.isItemActive) 
			{
				local_eventData = eventDataSocket.GetData<BaseEventData>();
			}
			
			// Called with null if the socket has never been active.
			_refTarget.OnSelect(local_eventData);
			
			return base.Execute(addl);
		}
		
		public override String GetTooltip() { 
			return @"Void EventTrigger.OnSelect(BaseEventData eventData)

Called by the EventSystem when a Select event occurs.

eventDataCurrent event data.
";
		}
	}
	
	#endregion


	#region Consists of (Void)
	/// <summary>
	/// Same structure as the select node, calling OnSubmit with BaseEventData.
	/// </summary>
	[GlyphNode("UI/EventTrigger/OnSubmit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnSubmit (eventData)")]
	[GlyphSupportsPlug(typeof(EventTrigger), typeof(BaseEventData))]
	public class GlyphEventTriggerOnSubmit : GlyphOp { 

		public EventTrigger _refTarget;
		[GlyphDataSocket(typeof(EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Keeps the last value read while the socket is inactive.
		/// </summary>
		public BaseEventData local_eventData;
		[GlyphDataSocket(typeof(BaseEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<EventTrigger>();
			
			if (eventDataSocket.isItemActive) 
			{
				local_eventData = eventDataSocket.GetData<BaseEventData>();
			}
			
			// Any exception here propagates out of Execute and base.Execute is skipped.
			_refTarget.OnSubmit(local_eventData);
			
			return base.Execute(addl);
		}
		
		public override String GetTooltip() { 
			return @"Void EventTrigger.OnSubmit(BaseEventData eventData)

Called by the EventSystem when a Submit event occurs.

eventDataCurrent event data.
";
		}
	}
	
	#endregion


	#region Consists of (Void)
	/// <summary>
	/// Same structure as the select node, calling OnUpdateSelected with BaseEventData.
	/// </summary>
	[GlyphNode("UI/EventTrigger/OnUpdateSelected", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnUpdateSelected (eventData)")]
	[GlyphSupportsPlug(typeof(EventTrigger), typeof(BaseEventData))]
	public class GlyphEventTriggerOnUpdateSelected : GlyphOp { 

		public EventTrigger _refTarget;
		[GlyphDataSocket(typeof(EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Cached across runs like the other event-data fields.
		/// </summary>
		public BaseEventData local_eventData;
		[GlyphDataSocket(typeof(BaseEventData), true, "eventData", null, false, true, false)]
		public GlyphDataSocket eventDataSocket;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) { 
			if (! _refTargetSocket.isItemActive) 
			{ 
				throw new GlyphInvalidDataException(_refTargetSocket); 
			} 
			this._refTarget = _refTargetSocket.GetData<EventTrigger>();
			
			if (eventDataSocket.isItemActive) 
			{
				local_eventData = eventDataSocket.GetData<BaseEventData>();
			}
			
			// Executes only after the target check, using the event data held in the field at that
			// moment.
			_refTarget.OnUpdateSelected(local_eventData);
			
			return base.Execute(addl);
		}
		
		/// <summary>
		/// Constant text like the other tooltips; it does not vary with socket state.
		/// </summary>
		public override String GetTooltip() { 
			return @"Void EventTrigger.OnUpdateSelected(BaseEventData eventData)

Called by the EventSystem when the object associated with this EventTrigger is updated.

eventDataCurrent event data.
";
		}
	}
	
	#endregion

}
