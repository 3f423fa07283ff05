/*
 * Sets SpriteRenderer.size as an executable graph step. Execute requires the renderer socket and
 * updates local_size only when the size socket is active. It then assigns the vector to the
 * renderer and continues through base.Execute.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer),  typeof(UnityEngine.Vector2) } )] 
	[GlyphNode( "SpriteRenderer/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Set")]
	public class GlyphSpriteRendererSize : GlyphOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		// Retained between runs; before any input it is (0, 0), so a first run with no size
		// connected writes a zero size.
		public UnityEngine.Vector2 local_size;
		[GlyphDataSocket(typeof(UnityEngine.Vector2),  true, "size", "local_size", false, true, false)]
		public GlyphDataSocket sizeSocket;
		

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();
			
			if(sizeSocket.isItemActive)
				local_size = sizeSocket.GetData<UnityEngine.Vector2>();
			
			
			
			
			// Written on every run, so an inactive size socket applies the stored vector again.
			_refTarget.size = local_size;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
		return "size\r\n\r\nProperty to set/get the size to render when the SpriteRenderer.drawMode is set to SpriteDrawMode.NineSlice.\r\n\r\n";
		}
	}
}
