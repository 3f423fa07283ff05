/*
 * Sets SpriteRenderer.flipY as an executable graph step. Execute requires the renderer socket and
 * refreshes local_flipY only when the flipY socket is active. It then writes the flag and
 * continues through base.Execute.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer),  typeof(System.Boolean) } )] 
	[GlyphNode( "SpriteRenderer/FlipY", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlipY_Set")]
	public class GlyphSpriteRendererFlipY : GlyphOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		// Persists between runs: if the socket is inactive on the first run, false is written;
		// later runs reuse the last flag received.
		public System.Boolean local_flipY;
		[GlyphDataSocket(typeof(System.Boolean),  true, "flipY", "local_flipY", false, true, false)]
		public GlyphDataSocket flipYSocket;
		

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();
			
			if(flipYSocket.isItemActive)
				local_flipY = flipYSocket.GetData<System.Boolean>();
			
			
			
			
			// Unconditional, so every run overwrites the renderer's flipY with the stored flag.
			_refTarget.flipY = local_flipY;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
		return "flipY\r\n\r\nFlips the sprite on the Y axis.\r\n\r\n";
		}
	}
}
