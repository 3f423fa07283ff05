/*
 * Reads SpriteRenderer.size as a data-only node. The size plug calls size_GetData, which its
 * attribute names, each time the vector is pulled.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer) } )] 
	[GlyphSupportsSocket( new Type[]{ typeof(UnityEngine.Vector2) } )] 
	[GlyphNode( "SpriteRenderer/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Get")]
	public class GlyphSpriteRendererSize_Get : GlyphNoOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug( typeof(UnityEngine.Vector2), "size_GetData", true, "size", false, false)]
		public GlyphDataPlug sizePlug;
		public object size_GetData()
		{
		// Re-reads the renderer on every pull and throws GlyphInvalidDataException when its socket
		// is inactive. Vector2 is a struct, so the boxed result is a copy; changing it does not
		// resize the renderer.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();

			return _refTarget.size;
		}

		public override string GetTooltip()
		{
		return "size\r\n\r\nProperty to set/get the size to render when the SpriteRenderer.drawMode is set to SpriteDrawMode.NineSlice.\r\n\r\n";
		}
	}
}
