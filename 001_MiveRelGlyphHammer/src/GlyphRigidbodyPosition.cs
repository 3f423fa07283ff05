/*
 * Graph node that assigns a Vector3 directly to Rigidbody.position when executed, then continues
 * through the base Execute; the Rigidbody socket must be active and the position socket is
 * optional.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody),typeof(Vector3)})]
	[GlyphNode("Physics/Rigidbody/Position", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Position_Set")]
	public class GlyphRigidbodyPosition : GlyphOp {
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
		public Vector3 local_position;
		[GlyphDataSocket(
			typeof(Vector3), 
			true, 
			"position", 
			"local_position", 
			false, 
			true, 
			false
		)]
		public GlyphDataSocket positionSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// An inactive position socket applies local_position as last stored; a field never
			// assigned places the body at (0,0,0).
			if(positionSocket.isItemActive) { local_position = positionSocket.GetData<Vector3>(); }
			_refTarget.position = local_position;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return
			"position\r\n" +
			"\r\nThe position of the rigidbody.\r\n" +
			"\r\n" +
			"";
		}
	}
}
