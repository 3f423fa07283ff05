/*
 * Reads SpriteRenderer.maskInteraction as a data-only node. The maskInteraction plug calls
 * maskInteraction_GetData, which its attribute names as a string, each time a consumer needs the
 * value.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer) } )] 
	[GlyphSupportsSocket( new Type[]{ typeof(UnityEngine.SpriteMaskInteraction) } )] 
	[GlyphNode( "SpriteRenderer/MaskInteraction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaskInteraction_Get")]
	public class GlyphSpriteRendererMaskInteraction_Get : GlyphNoOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug( typeof(UnityEngine.SpriteMaskInteraction), "maskInteraction_GetData", true, "maskInteraction", false, false)]
		public GlyphDataPlug maskInteractionPlug;
		public object maskInteraction_GetData()
		{
		// Each pull fetches the renderer again and overwrites _refTarget. An inactive socket
		// throws GlyphInvalidDataException, and otherwise the enum is returned boxed as an object.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();

			return _refTarget.maskInteraction;
		}

		public override string GetTooltip()
		{
		return "maskInteraction\r\n\r\nSpecifies how the sprite interacts with the masks.\r\n\r\n";
		}
	}
}
