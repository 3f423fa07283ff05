/*
 * Sets SpriteRenderer.flipX as an executable graph step. Execute needs an active renderer socket
 * and updates local_flipX only when the flipX socket is active. It then assigns the flag to the
 * renderer and continues through base.Execute.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer),  typeof(System.Boolean) } )] 
	[GlyphNode( "SpriteRenderer/FlipX", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlipX_Set")]
	public class GlyphSpriteRendererFlipX : GlyphOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		// Kept across runs and false until a value arrives, so an unconnected flipX socket sets
		// flipX to false on the first run.
		public System.Boolean local_flipX;
		[GlyphDataSocket(typeof(System.Boolean),  true, "flipX", "local_flipX", false, true, false)]
		public GlyphDataSocket flipXSocket;
		

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();
			
			if(flipXSocket.isItemActive)
				local_flipX = flipXSocket.GetData<System.Boolean>();
			
			
			
			
			// Assigned on every run, whether or not a new flag was read.
			_refTarget.flipX = local_flipX;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
		return "flipX\r\n\r\nFlips the sprite on the X axis.\r\n\r\n";
		}
	}
}
