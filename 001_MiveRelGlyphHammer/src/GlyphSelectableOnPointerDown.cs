/*
 * Graph node that forwards PointerEventData to a UI Selectable's OnPointerDown. Execute throws
 * GlyphInvalidDataException if the Selectable socket is inactive. Otherwise it resolves the
 * target, updates the cached event data when the eventData socket is active, invokes the handler
 * and returns base.Execute(addl).
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( 
		"UI/Selectable/OnPointerDown",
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
		functionSignature = "OnPointerDown (eventData)"
		)]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Selectable), typeof(UnityEngine.EventSystems.PointerEventData)})]
    
	public class GlyphSelectableOnPointerDown : GlyphOp
	{	
		public UnityEngine.UI.Selectable _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Selectable),true,"Selectable",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			// Persists between runs. It is null before the first active eventData input and
			// afterwards holds the most recent PointerEventData read.
			public UnityEngine.EventSystems.PointerEventData local_eventData;
			
			[GlyphDataSocketAttribute(typeof(UnityEngine.EventSystems.PointerEventData),true,"eventData")]
			public GlyphDataSocket eventDataSocket;
			
			
			
				
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
			if (eventDataSocket.isItemActive == true)
				local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
				
			
			// The Selectable used here is the one read from the socket on this run, not a target
			// cached from an earlier run.
			_refTarget.OnPointerDown(local_eventData);
				
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Selectable.OnPointerDown(PointerEventData eventData)\r\n\r\nEvaluate current state and transition to pressed state.\r\n\r\neventDataThe EventData usually sent by the EventSystem.\r\n" ;
		}
	}
}
