/*
 * Sets SpriteRenderer.maskInteraction as an executable graph step. Execute fails with
 * GlyphInvalidDataException when there is no renderer and takes a new SpriteMaskInteraction only
 * from an active socket. It then assigns the value to the renderer and continues through
 * base.Execute.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer),  typeof(UnityEngine.SpriteMaskInteraction) } )] 
	[GlyphNode( "SpriteRenderer/MaskInteraction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaskInteraction_Set")]
	public class GlyphSpriteRendererMaskInteraction : GlyphOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		// Kept across runs; until input arrives it holds enum value 0, which is what gets
		// assigned.
		public UnityEngine.SpriteMaskInteraction local_maskInteraction;
		[GlyphDataSocket(typeof(UnityEngine.SpriteMaskInteraction),  true, "maskInteraction", "local_maskInteraction", false, true, false)]
		public GlyphDataSocket maskInteractionSocket;
		

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();
			
			if(maskInteractionSocket.isItemActive)
				local_maskInteraction = maskInteractionSocket.GetData<UnityEngine.SpriteMaskInteraction>();
			
			
			
			
			// The assignment is unconditional, so a run with the socket inactive applies the
			// stored value again rather than leaving the renderer as it was.
			_refTarget.maskInteraction = local_maskInteraction;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
		return "maskInteraction\r\n\r\nSpecifies how the sprite interacts with the masks.\r\n\r\n";
		}
	}
}
