/*
 * Graph node without an execution step that exposes a UI Selectable's current transition mode
 * through the transition plug, reading it only when asked.
 */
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
		functionSignature = "Transition_Get"
		)]
    [GlyphSupportsSocket(typeof(UnityEngine.UI.Selectable.Transition))]
    [GlyphSupportsPlug(typeof(UnityEngine.UI.Selectable))]
    
	public class GlyphSelectableTransition_Get : GlyphNoOp
	{	
		public UnityEngine.UI.Selectable _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Selectable),true,"Selectable",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			[GlyphDataPlugAttribute( typeof(UnityEngine.UI.Selectable.Transition), "transition_GetData", true, "transition")]
			public GlyphDataPlug transitionPlug;
			
				
		/// <summary>
		/// Each call revalidates the Selectable socket, throwing GlyphInvalidDataException if
		/// inactive, then returns the enum boxed as object. The method name must stay in step with
		/// the string in the plug attribute.
		/// </summary>
		public object transition_GetData()
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
				
			return _refTarget.transition;
		}

		public override string GetTooltip()
		{
			return "transition\r\n\r\nThe type of transition that will be applied to the targetGraphic when the state changes.\r\n\r\n" ;
		}
				
	}
}
