/*
 * Reads SpriteRenderer.drawMode as a data-only node. The drawMode plug calls drawMode_GetData,
 * which its attribute names, whenever a consumer needs the mode.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer) } )] 
	[GlyphSupportsSocket( new Type[]{ typeof(UnityEngine.SpriteDrawMode) } )] 
	[GlyphNode( "SpriteRenderer/DrawMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DrawMode_Get")]
	public class GlyphSpriteRendererDrawMode_Get : GlyphNoOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug( typeof(UnityEngine.SpriteDrawMode), "drawMode_GetData", true, "drawMode", false, false)]
		public GlyphDataPlug drawModePlug;
		public object drawMode_GetData()
		{
		// Looks up the renderer on every pull, overwriting _refTarget, and throws
		// GlyphInvalidDataException when the socket is inactive. Otherwise the enum is returned
		// boxed as an object.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();

			return _refTarget.drawMode;
		}

		public override string GetTooltip()
		{
		return "drawMode\r\n\r\nThe current draw mode of the Sprite Renderer.\r\n\r\n";
		}
	}
}
