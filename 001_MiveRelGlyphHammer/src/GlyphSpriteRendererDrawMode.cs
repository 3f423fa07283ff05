/*
 * Sets SpriteRenderer.drawMode as an executable graph step. Execute requires the renderer and
 * replaces local_drawMode only when its socket is active. It then writes the enum to the renderer
 * and continues through base.Execute.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer),  typeof(UnityEngine.SpriteDrawMode) } )] 
	[GlyphNode( "SpriteRenderer/DrawMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawMode_Set")]
	public class GlyphSpriteRendererDrawMode : GlyphOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		// Kept across runs; before any input it holds enum value 0, and that value is what the
		// first run writes.
		public UnityEngine.SpriteDrawMode local_drawMode;
		[GlyphDataSocket(typeof(UnityEngine.SpriteDrawMode),  true, "drawMode", "local_drawMode", false, true, false)]
		public GlyphDataSocket drawModeSocket;
		

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();
			
			if(drawModeSocket.isItemActive)
				local_drawMode = drawModeSocket.GetData<UnityEngine.SpriteDrawMode>();
			
			
			
			
			// Written on every run, so with the drawMode socket inactive the stored mode is
			// applied again.
			_refTarget.drawMode = local_drawMode;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
		return "drawMode\r\n\r\nThe current draw mode of the Sprite Renderer.\r\n\r\n";
		}
	}
}
