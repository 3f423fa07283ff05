/*
 * Setter node for Rigidbody2D.interpolation, which picks how the body's drawn pose is smoothed
 * between physics steps. Execute needs the body socket, takes the mode from its socket when
 * active, assigns it and then calls base.Execute. The matching _Get node reads it back.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// RigidbodyInterpolation2D Rigidbody2D.interpolation { get; set; }

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D),typeof(UnityEngine.RigidbodyInterpolation2D)})] 
	[GlyphNode("Physics/Rigidbody2D/Interpolation", 100, 100, functionSignature = "Interpolation_Set")]
	public class GlyphRigidbody2DInterpolation : GlyphOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataSocket(typeof(UnityEngine.RigidbodyInterpolation2D), true, "interpolation", "local_interpolation")] 
		public GlyphDataSocket interpolationSocket;

		public UnityEngine.Rigidbody2D _refTarget;

		// Assigned on every run; when the socket is inactive, the mode already held here is
		// reapplied.
		public UnityEngine.RigidbodyInterpolation2D local_interpolation;
        
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			if(interpolationSocket.isItemActive)
			{
				local_interpolation = interpolationSocket.GetData<UnityEngine.RigidbodyInterpolation2D> ();
			}
			
			// Reached only after the body check has passed, so an invalid body socket throws
			// before anything changes.
			_refTarget.interpolation = local_interpolation;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "interpolation\r\n\r\nPhysics interpolation used between updates.\r\n\r\n";
		}
	}

}
