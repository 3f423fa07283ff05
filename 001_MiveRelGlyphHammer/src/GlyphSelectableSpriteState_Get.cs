/*
 * Graph node with no execution step that reads a UI Selectable's SpriteState on demand and exposes
 * it through the spriteState plug.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute( 
		"UI/Selectable/SpriteState",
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
		functionSignature = "SpriteState_Get"
		)]
    [GlyphSupportsSocket(typeof(UnityEngine.UI.SpriteState))]
    [GlyphSupportsPlug(typeof(UnityEngine.UI.Selectable))]
    
	public class GlyphSelectableSpriteState_Get : GlyphNoOp
	{	
		public UnityEngine.UI.Selectable _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.UI.Selectable),true,"Selectable",hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
			
			[GlyphDataPlugAttribute( typeof(UnityEngine.UI.SpriteState), "spriteState_GetData", true, "spriteState")]
			public GlyphDataPlug spriteStatePlug;
			
				
		/// <summary>
		/// Returns the SpriteState boxed as object. The Selectable socket is checked and resolved
		/// on every call, throwing GlyphInvalidDataException when inactive. The plug attribute
		/// refers to this method by its name string.
		/// </summary>
		public object spriteState_GetData()
		{	
			if (_refTargetSocket.isItemActive == false){
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
				
			return _refTarget.spriteState;
		}

		public override string GetTooltip()
		{
			return "spriteState\r\n\r\nThe SpriteState for this selectable object.\r\n\r\n" ;
		}
				
	}
}
