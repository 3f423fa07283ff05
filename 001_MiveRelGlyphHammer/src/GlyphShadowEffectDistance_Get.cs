/*
 * Graph node with no execution step that exposes a UI Shadow's effectDistance as a Vector2 through
 * a data plug, read on request.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( 
		"UI/Shadow/EffectDistance",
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
		functionSignature = "EffectDistance_Get"
		)]
    [GlyphSupportsSocket(typeof(UnityEngine.Vector2))]
    [GlyphSupportsPlug(typeof(UnityEngine.UI.Shadow))]
    
	public class GlyphShadowEffectDistance_Get : GlyphNoOp
	{	
		public UnityEngine.UI.Shadow _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Shadow),true,"Shadow",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			[GlyphDataPlugAttribute( typeof(UnityEngine.Vector2), "effectDistance_GetData", true, "effectDistance")]
			public GlyphDataPlug effectDistancePlug;
			
				
		/// <summary>
		/// Checks and resolves the Shadow socket on every call, throwing GlyphInvalidDataException
		/// when inactive. It returns the current Vector2 boxed as object, and the plug attribute
		/// refers to this method by name.
		/// </summary>
		public object effectDistance_GetData()
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Shadow>();
				
			return _refTarget.effectDistance;
		}

		public override string GetTooltip()
		{
			return "effectDistance\r\n\r\nHow far is the shadow from the graphic.\r\n\r\n" ;
		}
				
	}
}
