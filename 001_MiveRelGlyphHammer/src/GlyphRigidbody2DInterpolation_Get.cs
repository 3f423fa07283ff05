/*
 * Getter node for Rigidbody2D.interpolation. As a GlyphNoOp it declares no Execute; the
 * interpolation plug is bound by name to interpolation_GetData, which checks the body socket on
 * every read and returns the body's current mode.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
// RigidbodyInterpolation2D Rigidbody2D.interpolation { get; set; }

	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Rigidbody2D)})] 
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.RigidbodyInterpolation2D)})] 
	[GlyphNode("Physics/Rigidbody2D/Interpolation", 100, 100, functionSignature = "Interpolation_Get")]
	public class GlyphRigidbody2DInterpolation_Get : GlyphNoOp
	{
		// _refTarget is to be viewed by the user on the node in editor, so it can be manipulated.

		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", hasPriority = true)] 
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(UnityEngine.RigidbodyInterpolation2D), "interpolation_GetData", true, "interpolation")] 
		public GlyphDataPlug interpolationPlug;

		public UnityEngine.Rigidbody2D _refTarget;

		// Nothing is cached: each read re-fetches the body from its socket, so a swapped body is
		// picked up at once.
		public object interpolation_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D> ();
			
			// The enum is returned boxed as object.
			return _refTarget.interpolation;
		}

		public override string GetTooltip()
		{
			return "interpolation\r\n\r\nPhysics interpolation used between updates.\r\n\r\n";
		}
	}

}
