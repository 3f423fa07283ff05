/*
 * Graph node that sets a Rigidbody's isKinematic flag when executed and then continues through the
 * base Execute. Without an active Rigidbody socket it throws GlyphInvalidDataException before
 * changing anything.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody),typeof(bool)})]
	[GlyphNode("Physics/Rigidbody/IsKinematic", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsKinematic_Set")]
	public class GlyphRigidbodyIsKinematic : GlyphOp {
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
		public bool local_isKinematic;
		[GlyphDataSocket(
			typeof(bool), 
			true, 
			"isKinematic", 
			"local_isKinematic", 
			false, 
			true, 
			false
		)]
		public GlyphDataSocket isKinematicSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			// With the flag socket unconnected, local_isKinematic keeps its previous value and is
			// applied again; if it was never assigned it is false, so the node then turns
			// kinematic mode off.
			if(isKinematicSocket.isItemActive) { local_isKinematic = isKinematicSocket.GetData<bool>(); }
			_refTarget.isKinematic = local_isKinematic;
			return base.Execute(addl);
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
