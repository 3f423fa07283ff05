/*
 * Reads SpriteRenderer.adaptiveModeThreshold for the graph as a data-only node. The
 * adaptiveModeThreshold plug calls adaptiveModeThreshold_GetData, which its attribute names as a
 * string, each time the value is needed.
 */
using System;
using System.Linq;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer) } )] 
	[GlyphSupportsSocket( new Type[]{ typeof(System.Single) } )] 
	[GlyphNode( "SpriteRenderer/AdaptiveModeThreshold", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AdaptiveModeThreshold_Get")]
	public class GlyphSpriteRendererAdaptiveModeThreshold_Get : GlyphNoOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		[GlyphDataPlug( typeof(System.Single), "adaptiveModeThreshold_GetData", true, "adaptiveModeThreshold", false, false)]
		public GlyphDataPlug adaptiveModeThresholdPlug;
		public object adaptiveModeThreshold_GetData()
		{
		// Each pull takes the renderer from its socket again and throws GlyphInvalidDataException
		// when that socket is inactive. Otherwise the float comes back boxed as an object,
		// reflecting the renderer's current threshold.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();

			return _refTarget.adaptiveModeThreshold;
		}

		public override string GetTooltip()
		{
		return "adaptiveModeThreshold\r\n\r\nThe current threshold for Sprite Renderer tiling.\r\n\r\n";
		}
	}
}
