/*
 * Pure data node that exposes a Rigidbody's current interpolation mode on an output plug. It has
 * no execution step of its own; the plug attribute names interpolation_GetData, which reads the
 * live value from the connected Rigidbody each time it is called.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody)})]
	[GlyphSupportsSocket(new Type[]{typeof(RigidbodyInterpolation)})]
	[GlyphNode("Physics/Rigidbody/Interpolation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Interpolation_Get")]
	public class GlyphRigidbodyInterpolation_Get : GlyphNoOp {
		public Rigidbody _refTarget;
		[GlyphDataSocket(
			typeof(Rigidbody), 
			true, 
			"Rigidbody", 
			null, 
			false, 
			true, 
			false, 
			hasPriority = true
		)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(
			typeof(RigidbodyInterpolation), 
			"interpolation_GetData", 
			true, 
			"interpolation", 
			false, 
			false
		)]
		public GlyphDataPlug interpolationPlug;
		// Throws GlyphInvalidDataException when no Rigidbody is active on the socket, rather than
		// returning a default; the enum value is returned boxed as object.
		public object interpolation_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			return _refTarget.interpolation;
		}
		public override string GetTooltip() {
			return
			"interpolation\r\n" +
			"\r\nInterpolation allows you to smooth out the effect of running physics at a fixed frame rate.\r\n" +
			"\r\n" +
			"";
		}
	}
}
