/*
 * Graph node that assigns a RigidbodyInterpolation mode to a Rigidbody during execution and then
 * continues through the base Execute. The target arrives on a mandatory socket; the mode socket is
 * optional, and if it is unconnected the stored local_interpolation value is applied.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody),typeof(RigidbodyInterpolation)})]
	[GlyphNode("Physics/Rigidbody/Interpolation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Interpolation_Set")]
	public class GlyphRigidbodyInterpolation : GlyphOp {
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
		public RigidbodyInterpolation local_interpolation;
		[GlyphDataSocket(
			typeof(RigidbodyInterpolation), 
			true, 
			"interpolation", 
			"local_interpolation", 
			false, 
			true, 
			false
		)]
		public GlyphDataSocket interpolationSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// Checked before any input is read, so a missing body stops the node with nothing
			// assigned.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// An inactive mode socket leaves local_interpolation untouched, so the last received
			// mode is applied again; an unset field holds the enum's default value.
			if(interpolationSocket.isItemActive) { local_interpolation = interpolationSocket.GetData<RigidbodyInterpolation>(); }
			_refTarget.interpolation = local_interpolation;
			return base.Execute(addl);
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
