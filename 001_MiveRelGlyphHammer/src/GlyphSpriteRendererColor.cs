/*
 * Assigns SpriteRenderer.color as an executable graph step. Execute needs an active renderer
 * socket and refreshes local_color only when the color socket is active. It then writes the color
 * to the renderer and continues through base.Execute.
 */
using System;

using UnityEngine;
using UnityEngine.U2D;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[]{ typeof(UnityEngine.SpriteRenderer),  typeof(UnityEngine.Color) } )] 
	[GlyphNode( "SpriteRenderer/Color", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Color_Set")]
	public class GlyphSpriteRendererColor : GlyphOp
	{
		public UnityEngine.SpriteRenderer _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.SpriteRenderer),  true, "SpriteRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		// Retained between runs, so an inactive color socket makes Execute write the previously
		// stored color again.
		public UnityEngine.Color local_color;
		[GlyphDataSocket(typeof(UnityEngine.Color),  true, "color", "local_color", false, true, false)]
		public GlyphDataSocket colorSocket;
		

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
		// A missing renderer stops the step with GlyphInvalidDataException before the color socket
		// is read.
		if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } _refTarget=_refTargetSocket.GetData<UnityEngine.SpriteRenderer>();
			
			if(colorSocket.isItemActive)
				local_color = colorSocket.GetData<UnityEngine.Color>();
			
			
			
			
			_refTarget.color = local_color;

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
		return "color\r\n\r\nRendering color for the Sprite graphic.\r\n\r\n";
		}
	}
}
