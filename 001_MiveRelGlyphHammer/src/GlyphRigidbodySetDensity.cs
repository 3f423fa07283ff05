/*
 * Graph node that calls Rigidbody.SetDensity with a float when executed and then continues through
 * the base Execute. Unlike the mass node it passes a density, from which, per the tooltip, the
 * mass is set using the attached colliders.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody),typeof(float)})]
	[GlyphNode("Physics/Rigidbody/SetDensity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetDensity (density)")]
	public class GlyphRigidbodySetDensity : GlyphOp {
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
		public float local_density;
		[GlyphDataSocket(
			typeof(float), 
			true, 
			"density", 
			"local_density", 
			false, 
			true, 
			false
		)]
		public GlyphDataSocket densitySocket;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// With the density socket inactive, local_density from an earlier run is reused; a
			// field never set passes 0.
			if(densitySocket.isItemActive) { local_density = densitySocket.GetData<float>(); }
			_refTarget.SetDensity(local_density);
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return
			"Void Rigidbody.SetDensity(Float density)\r\n" +
			"\r\nSets the mass based on the attached colliders assuming a constant density.\r\n" +
			"\r\ndensity\r\n" +
			"";
		}
	}
}
