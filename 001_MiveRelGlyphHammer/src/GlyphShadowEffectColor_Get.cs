/*
 * Graph node with no execution step that reads a UI Shadow's effect color when the effectColor
 * plug asks for it.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( 
		"UI/Shadow/EffectColor",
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
		functionSignature = "EffectColor_Get"
		)]
    [GlyphSupportsSocket(typeof(UnityEngine.Color))]
    [GlyphSupportsPlug(typeof(UnityEngine.UI.Shadow))]
    
	public class GlyphShadowEffectColor_Get : GlyphNoOp
	{	
		public UnityEngine.UI.Shadow _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Shadow),true,"Shadow",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			[GlyphDataPlugAttribute( typeof(UnityEngine.Color), "effectColor_GetData", true, "effectColor")]
			public GlyphDataPlug effectColorPlug;
			
				
		/// <summary>
		/// Resolves the Shadow from its socket on every call and returns its effectColor boxed; an
		/// inactive Shadow socket raises GlyphInvalidDataException instead. The string in the plug
		/// attribute names this method.
		/// </summary>
		public object effectColor_GetData()
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Shadow>();
				
			return _refTarget.effectColor;
		}

		public override string GetTooltip()
		{
			return "effectColor\r\n\r\nColor for the effect.\r\n\r\n" ;
		}
				
	}
}
