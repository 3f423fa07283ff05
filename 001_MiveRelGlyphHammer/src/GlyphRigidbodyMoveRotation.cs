/*
 * Graph node that calls Rigidbody.MoveRotation with a Quaternion when executed and then continues
 * through the base Execute; a missing Rigidbody raises GlyphInvalidDataException first.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody),typeof(Quaternion)})]
	[GlyphNode("Physics/Rigidbody/MoveRotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MoveRotation (rot)")]
	public class GlyphRigidbodyMoveRotation : GlyphOp {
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
		public Quaternion local_rot;
		[GlyphDataSocket(
			typeof(Quaternion), 
			true, 
			"rot", 
			"local_rot", 
			false, 
			true, 
			false
		)]
		public GlyphDataSocket rotSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// With the rotation socket inactive, local_rot from an earlier run is passed again; if
			// it was never set it is the struct default (0,0,0,0), not Quaternion.identity.
			if(rotSocket.isItemActive) { local_rot = rotSocket.GetData<Quaternion>(); }
			_refTarget.MoveRotation(local_rot);
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return
			"Void Rigidbody.MoveRotation(Quaternion rot)\r\n" +
			"\r\nRotates the rigidbody to rotation.\r\n" +
			"\r\nrotThe new rotation for the Rigidbody.\r\n" +
			"";
		}
	}
}
