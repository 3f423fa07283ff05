/*
 * Writes SpriteRenderer.adaptiveModeThreshold as an executable graph step. Execute requires the
 * renderer socket and takes a new threshold only when its own socket is active. It then assigns
 * the threshold to the renderer and passes control on through base.Execute.
 */
using System;
using System.Linq;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer),  typeof(System.Single) } )] 
	[GlyphNode( "SpriteRenderer/AdaptiveModeThreshold", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AdaptiveModeThreshold_Set")]
	public class GlyphSpriteRendererAdaptiveModeThreshold : GlyphOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		// Persists between runs: with the socket inactive, the last received value, or 0 before
		// any input, is written again.
		public System.Single local_adaptiveModeThreshold;
		[GlyphDataSocket(typeof(System.Single),  true, "adaptiveModeThreshold", "local_adaptiveModeThreshold", false, true, false)]
		public GlyphDataSocket adaptiveModeThresholdSocket;
		

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		// A missing renderer stops the step with GlyphInvalidDataException before the threshold
		// socket is consulted.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();
			
			if(adaptiveModeThresholdSocket.isItemActive)
				local_adaptiveModeThreshold = adaptiveModeThresholdSocket.GetData<System.Single>();
			
			
			
			
			// The assignment happens on every run, even when no new threshold arrived, so the
			// renderer is set back to the stored value.
			_refTarget.adaptiveModeThreshold = local_adaptiveModeThreshold;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
		return "adaptiveModeThreshold\r\n\r\nThe current threshold for Sprite Renderer tiling.\r\n\r\n";
		}
	}
}
