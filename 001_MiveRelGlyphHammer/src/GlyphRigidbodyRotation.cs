/*
 * Graph node that assigns a Quaternion directly to Rigidbody.rotation when executed, then
 * continues through the base Execute; unlike the MoveRotation node it uses the property setter.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody),typeof(Quaternion)})]
	[GlyphNode("Physics/Rigidbody/Rotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Rotation_Set")]
	public class GlyphRigidbodyRotation : GlyphOp {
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
		public Quaternion local_rotation;
		[GlyphDataSocket(
			typeof(Quaternion), 
			true, 
			"rotation", 
			"local_rotation", 
			false, 
			true, 
			false
		)]
		public GlyphDataSocket rotationSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// An inactive rotation socket reuses local_rotation; if it was never set it is the
			// all-zero default (0,0,0,0) rather than the identity rotation.
			if(rotationSocket.isItemActive) { local_rotation = rotationSocket.GetData<Quaternion>(); }
			_refTarget.rotation = local_rotation;
			return base.Execute(addl);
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
