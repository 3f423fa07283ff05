/*
 * Graph node that calls OnSelect on a UI Selectable with BaseEventData taken from its eventData
 * socket. Execute fails with GlyphInvalidDataException when the Selectable socket is inactive.
 * Otherwise it resolves the target, updates the cached event data if that socket is active,
 * invokes OnSelect and returns base.Execute(addl).
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( 
		"UI/Selectable/OnSelect",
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
		functionSignature = "OnSelect (eventData)"
		)]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Selectable), typeof(UnityEngine.EventSystems.BaseEventData)})]
    
	public class GlyphSelectableOnSelect : GlyphOp
	{	
		public UnityEngine.UI.Selectable _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Selectable),true,"Selectable",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			// Null until the eventData socket first supplies data. Later runs with that socket
			// inactive reuse the last value.
			public UnityEngine.EventSystems.BaseEventData local_eventData;
			
			[GlyphDataSocketAttribute(typeof(UnityEngine.EventSystems.BaseEventData),true,"eventData")]
			public GlyphDataSocket eventDataSocket;
			
			
			
				
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
			if (eventDataSocket.isItemActive == true)
				local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.BaseEventData>();
				
			
			// Uses the target resolved on this run, not an earlier _refTarget.
			_refTarget.OnSelect(local_eventData);
				
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Selectable.OnSelect(BaseEventData eventData)\r\n\r\nSet selection and transition to appropriate state.\r\n\r\neventDataThe EventData usually sent by the EventSystem.\r\n" ;
		}
	}
}
