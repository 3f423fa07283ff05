/*
 * Setter node for Rigidbody2D.gravityScale: Execute requires the body socket, takes the new scale
 * from its socket when active, assigns it to the body and then hands off to base.Execute. It has
 * no output plug; GlyphRigidbody2DGravityScale_Get reads the property back.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// float Rigidbody2D.gravityScale { get; set; }

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D),typeof(float)})] 
	[GlyphNode("Physics/Rigidbody2D/GravityScale", 100, 100, functionSignature = "GravityScale_Set")]
	public class GlyphRigidbody2DGravityScale : GlyphOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataSocket(typeof(float), true, "gravityScale", "local_gravityScale")] 
		public GlyphDataSocket gravityScaleSocket;

		public UnityEngine.Rigidbody2D _refTarget;

		// Written to the body on every run, even when its socket is inactive, so an unconnected
		// input reapplies whatever this field holds; a value of 0 turns off gravity for the body.
		public float local_gravityScale;
        
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			if(gravityScaleSocket.isItemActive)
			{
				local_gravityScale = gravityScaleSocket.GetData<float> ();
			}
			
			_refTarget.gravityScale = local_gravityScale;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "gravityScale\r\n\r\nThe degree to which this object is affected by gravity.\r\n\r\n";
		}
	}

}
