/*
 * Graph node that assigns a Rigidbody's maxAngularVelocity cap when executed and then continues
 * through the base Execute. The Rigidbody input must be active or GlyphInvalidDataException is
 * thrown; the cap input is optional.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody),typeof(float)})]
	[GlyphNode("Physics/Rigidbody/MaxAngularVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxAngularVelocity_Set")]
	public class GlyphRigidbodyMaxAngularVelocity : GlyphOp {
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
		public float local_maxAngularVelocity;
		[GlyphDataSocket(
			typeof(float), 
			true, 
			"maxAngularVelocity", 
			"local_maxAngularVelocity", 
			false, 
			true, 
			false
		)]
		public GlyphDataSocket maxAngularVelocitySocket;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// An unconnected cap socket applies whatever local_maxAngularVelocity last held, and a
			// field never set writes 0 rather than the default of 7 given in the tooltip.
			if(maxAngularVelocitySocket.isItemActive) { local_maxAngularVelocity = maxAngularVelocitySocket.GetData<float>(); }
			_refTarget.maxAngularVelocity = local_maxAngularVelocity;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return
			"maxAngularVelocity\r\n" +
			"\r\nThe maximimum angular velocity of the rigidbody. (Default 7) range { 0, infinity }.\r\n" +
			"\r\n" +
			"";
		}
	}
}
