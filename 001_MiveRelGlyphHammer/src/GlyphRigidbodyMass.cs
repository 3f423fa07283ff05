/*
 * Graph node that writes a float to a Rigidbody's mass when executed, then continues through the
 * base Execute; the Rigidbody socket is required and the mass socket is optional.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody),typeof(float)})]
	[GlyphNode("Physics/Rigidbody/Mass", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Mass_Set")]
	public class GlyphRigidbodyMass : GlyphOp {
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
		public float local_mass;
		[GlyphDataSocket(
			typeof(float), 
			true, 
			"mass", 
			"local_mass", 
			false, 
			true, 
			false
		)]
		public GlyphDataSocket massSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// If the mass socket is inactive, local_mass from an earlier run is reused; a field
			// never set is 0, and that 0 is written as the mass.
			if(massSocket.isItemActive) { local_mass = massSocket.GetData<float>(); }
			_refTarget.mass = local_mass;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return
			"mass\r\n" +
			"\r\nThe mass of the rigidbody.\r\n" +
			"\r\n" +
			"";
		}
	}
}
