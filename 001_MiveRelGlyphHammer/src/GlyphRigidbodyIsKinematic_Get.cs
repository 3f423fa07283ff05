/*
 * Data node that reports whether a Rigidbody is kinematic through its isKinematic plug, which the
 * plug attribute binds by name to isKinematic_GetData.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody)})]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	[GlyphNode("Physics/Rigidbody/IsKinematic", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsKinematic_Get")]
	public class GlyphRigidbodyIsKinematic_Get : GlyphNoOp {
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
			typeof(bool), 
			"isKinematic_GetData", 
			true, 
			"isKinematic", 
			false, 
			false
		)]
		public GlyphDataPlug isKinematicPlug;
		// Resolves the Rigidbody again on every read and stores it in _refTarget; an inactive
		// Rigidbody socket raises GlyphInvalidDataException instead of yielding false.
		public object isKinematic_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			return _refTarget.isKinematic;
		}
		public override string GetTooltip() {
			return
			"isKinematic\r\n" +
			"\r\nControls whether physics affects the rigidbody.\r\n" +
			"\r\n" +
			"";
		}
	}
}
