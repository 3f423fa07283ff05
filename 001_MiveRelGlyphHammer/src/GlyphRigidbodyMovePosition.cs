/*
 * Graph node that calls Rigidbody.MovePosition with a Vector3 target when executed, then continues
 * through the base Execute. It is the method-call counterpart of the position node, which assigns
 * Rigidbody.position directly instead.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody),typeof(Vector3)})]
	[GlyphNode("Physics/Rigidbody/MovePosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MovePosition (position)")]
	public class GlyphRigidbodyMovePosition : GlyphOp {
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
			// If the position socket is inactive, local_position is reused, so the body is moved
			// again to the last target; a field never set moves it to (0,0,0).
			if(positionSocket.isItemActive) { local_position = positionSocket.GetData<Vector3>(); }
			_refTarget.MovePosition(local_position);
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return
			"Void Rigidbody.MovePosition(Vector3 position)\r\n" +
			"\r\nMoves the rigidbody to position.\r\n" +
			"\r\npositionThe new position for the Rigidbody object.\r\n" +
			"";
		}
	}
}
