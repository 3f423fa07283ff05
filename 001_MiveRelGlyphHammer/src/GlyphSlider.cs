/*
 * Each class here wraps one member of a UnityEngine.UI Slider as a graph node. Action nodes derive
 * from GlyphOp and do their work in Execute: they require the Slider socket, fill each optional
 * argument socket's local_ field, call the method or set the property on the slider, and then hand
 * off to base.Execute. Getter nodes derive from GlyphNoOp and have no Execute override. Each one
 * names a method by string in its GlyphDataPlug attribute, and that method reads the slider from
 * the socket and returns the property value. The attributes declare each node's menu path, its
 * plug and socket types, and its signature.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
	//OnInitializePotentialDrag
	//eventData
	[GlyphSupportsPlug( new Type[ 2 ]{ typeof(Slider), typeof(PointerEventData) } )]
	[GlyphNode("UI/Slider/OnInitializePotentialDrag", functionSignature = "OnInitializePotentialDrag (eventData)")]
	public class GlyphSliderOnInitializePotentialDrag : GlyphOp
	{
		// Filled from the socket on every run and kept between runs. Slider is a component, a
		// reference type, so calls made through this field act on the slider in the scene and not
		// on a copy.
		public Slider _refTarget = null;
		[GlyphDataSocket( typeof(Slider), true, "Slider", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		// This field is overwritten only when eventDataSocket is active. Otherwise it keeps the
		// event from the last run that had one, or null if no run ever had one.
		public PointerEventData local_eventData = null;
		[GlyphDataSocket( typeof(PointerEventData), true, "eventData", (string)null, false, true, false )]
		public GlyphDataSocket eventDataSocket;

		// The target is checked before the optional argument is read. So when the target socket is
		// inactive, the exception leaves local_eventData unchanged and the slider is never called.
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			// The Slider socket is mandatory. An inactive socket raises GlyphInvalidDataException,
			// which stops this node before anything is read or changed.
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<Slider>();

			// The argument is optional. Skipping the read on an inactive socket is what lets a
			// value from an earlier run carry over.
			if ( eventDataSocket.isItemActive )
				local_eventData = eventDataSocket.GetData<PointerEventData>();

			// local_eventData can still be null here when the socket has never been active, and it
			// is passed on unchecked.
			_refTarget.OnInitializePotentialDrag( local_eventData );

			// The addl argument received by Execute is passed to the base class unchanged.
			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			// The tooltip text has the form: signature line, blank line, description, blank line,
			// then one line per parameter name, separated by CRLF.
			return "Void Slider.OnInitializePotentialDrag(PointerEventData eventData)\r\n\r\nSee: IInitializePotentialDragHandler.OnInitializePotentialDrag.\r\n\r\neventData\r\n";
		}
	}

	//OnMove
	//eventData
	[GlyphSupportsPlug( new Type[ 2 ]{ typeof(Slider), typeof(AxisEventData) } )]
	[GlyphNode("UI/Slider/OnMove", functionSignature = "OnMove (eventData)")]
	public class GlyphSliderOnMove : GlyphOp
	{
		// Same flow as the potential-drag node, with an AxisEventData argument passed to
		// Slider.OnMove.
		public Slider _refTarget = null;
		[GlyphDataSocket( typeof(Slider), true, "Slider", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		// Keeps the last AxisEventData received, or null if the socket has never been active.
		public AxisEventData local_eventData = null;
		[GlyphDataSocket( typeof(AxisEventData), true, "eventData", (string)null, false, true, false )]
		public GlyphDataSocket eventDataSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<Slider>();

			if ( eventDataSocket.isItemActive )
				local_eventData = eventDataSocket.GetData<AxisEventData>();

			_refTarget.OnMove( local_eventData );

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "Void Slider.OnMove(AxisEventData eventData)\r\n\r\nHandling for movement events.\r\n\r\neventData\r\n";
		}
	}

	//OnValueChanged_Get
	//SliderEvent onValueChanged
	[GlyphSupportsPlug( new Type[ 1 ]{ typeof(Slider) } )]
	[GlyphSupportsSocket( new Type[ 1 ]{ typeof(Slider.SliderEvent) } )]
	[GlyphNode("UI/Slider/OnValueChanged", functionSignature = "OnValueChanged_Get")]
	public class GlyphSliderOnValueChanged_Get : GlyphNoOp
	{
		// Reassigned on every read of the plug, so it records the slider from the most recent
		// read.
		public Slider _refTarget = null;
		[GlyphDataSocket( typeof(Slider), true, "Slider", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		// The second attribute argument is the name of the method below that supplies this plug's
		// value, so the two must stay in step.
		[GlyphDataPlug( typeof(Slider.SliderEvent), "onValueChanged_GetData", true, "onValueChanged", false, false )]
		public GlyphDataPlug onValueChangedPlug;
		// Throws GlyphInvalidDataException when the Slider socket is inactive. Otherwise it
		// returns the slider's current onValueChanged object.
		public object onValueChanged_GetData()
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<Slider>();

			// SliderEvent is a class, so this returns the slider's own event instance. Listeners
			// added to it downstream affect the slider itself.
			return _refTarget.onValueChanged;
		}

		public override string GetTooltip()
		{
			return "onValueChanged\r\n\r\nCallback executed when the value of the slider is changed.\r\n\r\n";
		}
	}

	//OnValueChanged_Set
	//SliderEvent onValueChanged
	[GlyphSupportsPlug( new Type[ 2 ]{ typeof(Slider), typeof(Slider.SliderEvent) } )]
	[GlyphNode("UI/Slider/OnValueChanged", functionSignature = "OnValueChanged_Set")]
	public class GlyphSliderOnValueChanged : GlyphOp
	{
		public Slider _refTarget = null;
		[GlyphDataSocket( typeof(Slider), true, "Slider", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		// Starts null, and is replaced only when onValueChangedSocket is active on some run.
		public Slider.SliderEvent local_onValueChanged = null;
		[GlyphDataSocket( typeof(Slider.SliderEvent), true, "onValueChanged", (string)null, false, true, false )]
		public GlyphDataSocket onValueChangedSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<Slider>();

			if ( onValueChangedSocket.isItemActive )
				local_onValueChanged = onValueChangedSocket.GetData<Slider.SliderEvent>();

			// The slider's event object is replaced outright, not merged with the old one. If the
			// socket has never been active, the null start value is what gets assigned.
			_refTarget.onValueChanged = local_onValueChanged;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "onValueChanged\r\n\r\nCallback executed when the value of the slider is changed.\r\n\r\n";
		}
	}

	//Rebuild
	//executing
	[GlyphSupportsPlug( new Type[ 2 ]{ typeof(Slider), typeof(CanvasUpdate) } )]
	[GlyphNode("UI/Slider/Rebuild", functionSignature = "Rebuild (executing)")]
	public class GlyphSliderRebuild : GlyphOp
	{
		public Slider _refTarget = null;
		[GlyphDataSocket( typeof(Slider), true, "Slider", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		// CanvasUpdate is an enum, so this field has no null state. Before the first active read
		// it holds default(CanvasUpdate).
		public CanvasUpdate local_executing;
		// Unlike the reference-typed argument sockets above, this value-typed socket passes the
		// name of its backing field, local_executing, in its attribute.
		[GlyphDataSocket( typeof(CanvasUpdate), true, "executing", "local_executing", false, true, false )]
		public GlyphDataSocket executingSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<Slider>();

			if ( executingSocket.isItemActive )
				local_executing = executingSocket.GetData<CanvasUpdate>();

			// With the socket inactive, Rebuild receives either the last stage read or the enum
			// default.
			_refTarget.Rebuild( local_executing );

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "Void Slider.Rebuild(CanvasUpdate executing)\r\n\r\nHandling for when the canvas is rebuilt.\r\n\r\nexecuting\r\n";
		}
	}

	//Value_Get
	//float value
	[GlyphSupportsPlug( new Type[ 1 ]{ typeof(Slider) } )]
	[GlyphSupportsSocket( new Type[ 1 ]{ typeof(float) } )]
	[GlyphNode("UI/Slider/Value", functionSignature = "Value_Get")]
	public class GlyphSliderValue_Get : GlyphNoOp
	{
		public Slider _refTarget = null;
		[GlyphDataSocket( typeof(Slider), true, "Slider", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(float), "value_GetData", true, "value", false, false )]
		public GlyphDataPlug valuePlug;
		// The float is returned boxed as object, which is the return type every plug method here
		// uses.
		public object value_GetData()
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<Slider>();

			return _refTarget.value;
		}

		public override string GetTooltip()
		{
			return "value\r\n\r\nThe current value of the slider.\r\n\r\n";
		}
	}

	//Value_Set
	//float value
	[GlyphSupportsPlug( new Type[ 2 ]{ typeof(Slider), typeof(float) } )]
	[GlyphNode("UI/Slider/Value", functionSignature = "Value_Set")]
	public class GlyphSliderValue : GlyphOp
	{
		public Slider _refTarget = null;
		[GlyphDataSocket( typeof(Slider), true, "Slider", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		// Starts at 0. For example, if a run reads 0.5 from an active socket and a later run finds
		// the socket inactive, that later run assigns 0.5 again.
		public float local_value = new float();
		[GlyphDataSocket( typeof(float), true, "value", "local_value", false, true, false )]
		public GlyphDataSocket valueSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<Slider>();

			if ( valueSocket.isItemActive )
				local_value = valueSocket.GetData<float>();

			// The assignment goes through Slider's value property setter. It is not a write to a
			// plain field.
			_refTarget.value = local_value;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "value\r\n\r\nThe current value of the slider.\r\n\r\n";
		}
	}

	//WholeNumbers_Get
	//bool wholeNumbers
	[GlyphSupportsPlug( new Type[ 1 ]{ typeof(Slider) } )]
	[GlyphSupportsSocket( new Type[ 1 ]{ typeof(bool) } )]
	[GlyphNode("UI/Slider/WholeNumbers", functionSignature = "WholeNumbers_Get")]
	public class GlyphSliderWholeNumbers_Get : GlyphNoOp
	{
		public Slider _refTarget = null;
		[GlyphDataSocket( typeof(Slider), true, "Slider", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug( typeof(bool), "wholeNumbers_GetData", true, "wholeNumbers", false, false )]
		public GlyphDataPlug wholeNumbersPlug;
		// Follows the same read path as value_GetData and returns the flag boxed as object.
		public object wholeNumbers_GetData()
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<Slider>();

			return _refTarget.wholeNumbers;
		}

		public override string GetTooltip()
		{
			return "wholeNumbers\r\n\r\nShould the value only be allowed to be whole numbers?\r\n\r\n";
		}
	}

	//WholeNumbers_Set
	//bool wholeNumbers
	[GlyphSupportsPlug( new Type[ 2 ]{ typeof(Slider), typeof(bool) } )]
	[GlyphNode("UI/Slider/WholeNumbers", functionSignature = "WholeNumbers_Set")]
	public class GlyphSliderWholeNumbers : GlyphOp
	{
		public Slider _refTarget = null;
		[GlyphDataSocket( typeof(Slider), true, "Slider", (string)null, false, true, false, hasPriority = true )]
		public GlyphDataSocket _refTargetSocket;

		// Starts false and holds the last value received, so an inactive socket reapplies that
		// value instead of resetting it.
		public bool local_wholeNumbers = new bool();
		[GlyphDataSocket( typeof(bool), true, "wholeNumbers", "local_wholeNumbers", false, true, false )]
		public GlyphDataSocket wholeNumbersSocket;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if ( !_refTargetSocket.isItemActive )
				throw new GlyphInvalidDataException( _refTargetSocket ) ;
			_refTarget = _refTargetSocket.GetData<Slider>();

			if ( wholeNumbersSocket.isItemActive )
				local_wholeNumbers = wholeNumbersSocket.GetData<bool>();

			// Runs on every Execute, even with the socket inactive. In that case the flag is set
			// to the remembered value.
			_refTarget.wholeNumbers = local_wholeNumbers;

			return base.Execute( addl );
		}

		public override string GetTooltip()
		{
			return "wholeNumbers\r\n\r\nShould the value only be allowed to be whole numbers?\r\n\r\n";
		}
	}
}
