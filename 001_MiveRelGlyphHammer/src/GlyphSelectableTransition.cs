/*
 * Graph node that sets the transition mode of a UI Selectable. Execute throws
 * GlyphInvalidDataException unless the Selectable socket is active. It takes a
 * Selectable.Transition from the transition socket when that socket is active and assigns it to
 * the target before returning base.Execute(addl).
 */
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( 
		"UI/Selectable/Transition",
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
		functionSignature = "Transition_Set"
		)]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Selectable), typeof(UnityEngine.UI.Selectable.Transition)})]
    
	public class GlyphSelectableTransition : GlyphOp
	{	
		public UnityEngine.UI.Selectable _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Selectable),true,"Selectable",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			// Enum value assigned to the target. Before any input it is the enum's zero value, and
			// it keeps the last value read whenever the transition socket is inactive.
			public UnityEngine.UI.Selectable.Transition local_transition;
			
			[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Selectable.Transition),true,"transition", "local_transition")]
			public GlyphDataSocket transitionSocket;
			
			
			
				
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
			if (transitionSocket.isItemActive == true)
				local_transition = transitionSocket.GetData<UnityEngine.UI.Selectable.Transition>();
				
				
			_refTarget.transition = local_transition;
				
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "transition\r\n\r\nThe type of transition that will be applied to the targetGraphic when the state changes.\r\n\r\n" ;
		}
	}
}
