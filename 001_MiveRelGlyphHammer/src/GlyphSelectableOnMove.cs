/*
 * Graph node that calls OnMove on a UI Selectable with AxisEventData from its eventData socket.
 * The target socket must be active, or GlyphInvalidDataException is thrown. The event data is
 * refreshed only when its own socket is active.
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( 
		"UI/Selectable/OnMove",
		100,
		100,
		0,
		8,
		0,
		20,
		0,
		false,
		false,
		false,
		true, 
		null,
		functionSignature = "OnMove (eventData)"
		)]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Selectable), typeof(UnityEngine.EventSystems.AxisEventData)})]
    
	public class GlyphSelectableOnMove : GlyphOp
	{	
		public UnityEngine.UI.Selectable _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Selectable),true,"Selectable",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			// Typed as AxisEventData to match OnMove's parameter. It holds null until first
			// supplied and otherwise the last value read.
			public UnityEngine.EventSystems.AxisEventData local_eventData;
			
			[GlyphDataSocketAttribute(typeof(UnityEngine.EventSystems.AxisEventData),true,"eventData")]
			public GlyphDataSocket eventDataSocket;
			
			
			
				
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
			if (eventDataSocket.isItemActive == true)
				local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.AxisEventData>();
				
			
			// Runs with whatever local_eventData holds at this point, so an inactive eventData
			// socket reuses the previous run's data.
			_refTarget.OnMove(local_eventData);
				
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Selectable.OnMove(AxisEventData eventData)\r\n\r\nDetermine in which of the 4 move directions the next selectable object should be found.\r\n\r\neventDataThe EventData usually sent by the EventSystem.\r\n" ;
		}
	}
}
