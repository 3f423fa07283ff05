/*
 * Graph node that writes a Vector3 into a Rigidbody's inertiaTensor when executed, then hands
 * control on through the base class's Execute. The Rigidbody input is mandatory, while the tensor
 * input is optional and falls back to the public local_inertiaTensor field.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody),typeof(Vector3)})]
	[GlyphNode("Physics/Rigidbody/InertiaTensor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InertiaTensor_Set")]
	public class GlyphRigidbodyInertiaTensor : GlyphOp {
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
		public Vector3 local_inertiaTensor;
		[GlyphDataSocket(
			typeof(Vector3), 
			true, 
			"inertiaTensor", 
			"local_inertiaTensor", 
			false, 
			true, 
			false
		)]
		public GlyphDataSocket inertiaTensorSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// When the tensor socket is inactive, whatever local_inertiaTensor held from an
			// earlier run or an outside assignment is written instead; a field never set gives
			// (0,0,0).
			if(inertiaTensorSocket.isItemActive) { local_inertiaTensor = inertiaTensorSocket.GetData<Vector3>(); }
			_refTarget.inertiaTensor = local_inertiaTensor;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return
			"inertiaTensor\r\n" +
			"\r\nThe diagonal inertia tensor of mass relative to the center of mass.\r\n" +
			"\r\n" +
			"";
		}
	}
}
