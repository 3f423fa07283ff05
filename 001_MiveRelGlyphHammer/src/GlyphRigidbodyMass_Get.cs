/*
 * Data node that exposes a Rigidbody's mass on a float plug; the attribute binds the plug to
 * mass_GetData by name, and the node has no execution step.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody)})]
	[GlyphSupportsSocket(new Type[]{typeof(float)})]
	[GlyphNode("Physics/Rigidbody/Mass", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Mass_Get")]
	public class GlyphRigidbodyMass_Get : GlyphNoOp {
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
			typeof(float), 
			"mass_GetData", 
			true, 
			"mass", 
			false, 
			false
		)]
		public GlyphDataPlug massPlug;
		// Reads the mass live on each call, so the output follows later changes to the body;
		// throws if the Rigidbody socket is inactive.
		public object mass_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			return _refTarget.mass;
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
