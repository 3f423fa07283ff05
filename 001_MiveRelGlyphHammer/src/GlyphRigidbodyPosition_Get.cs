/*
 * Data node that outputs a Rigidbody's current position as a Vector3 on a plug bound by name to
 * position_GetData; it has no execution step.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody)})]
	[GlyphSupportsSocket(new Type[]{typeof(Vector3)})]
	[GlyphNode("Physics/Rigidbody/Position", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Position_Get")]
	public class GlyphRigidbodyPosition_Get : GlyphNoOp {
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
			typeof(Vector3), 
			"position_GetData", 
			true, 
			"position", 
			false, 
			false
		)]
		public GlyphDataPlug positionPlug;
		// Looks up the Rigidbody on every read and returns its position boxed as object; an
		// inactive socket throws GlyphInvalidDataException.
		public object position_GetData() {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			return _refTarget.position;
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
