/*
 * Data node that outputs a Rigidbody's current rotation as a Quaternion on a plug bound by name to
 * rotation_GetData; it has no execution step.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody)})]
	[GlyphSupportsSocket(new Type[]{typeof(Quaternion)})]
	[GlyphNode("Physics/Rigidbody/Rotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Rotation_Get")]
	public class GlyphRigidbodyRotation_Get : GlyphNoOp {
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
			typeof(Quaternion), 
			"rotation_GetData", 
			true, 
			"rotation", 
			false, 
			false
		)]
		public GlyphDataPlug rotationPlug;
		// Looks up the Rigidbody on every read and returns its rotation boxed as object; an
		// inactive socket throws GlyphInvalidDataException.
		public object rotation_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			return _refTarget.rotation;
		}
		public override string GetTooltip() {
			return
			"rotation\r\n" +
			"\r\nThe rotation of the rigidbody.\r\n" +
			"\r\n" +
			"";
		}
	}
}
