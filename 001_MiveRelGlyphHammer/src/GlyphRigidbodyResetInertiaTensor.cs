/*
 * Graph node that calls Rigidbody.ResetInertiaTensor() on the connected body when executed and
 * then continues through the base Execute. It takes no value input and has no data output.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer  {
	[GlyphSupportsPlug(new Type[]{typeof(Rigidbody)})]
	[GlyphNode("Physics/Rigidbody/ResetInertiaTensor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ResetInertiaTensor ()")]
	public class GlyphRigidbodyResetInertiaTensor : GlyphOp {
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
		public override GlyphExecutionPlug[] Execute(object addl = null)  {
			// The Rigidbody is the only input, so an inactive socket throws before the reset call
			// is made.
			if(!_refTargetSocket.isItemActive)  {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Rigidbody>();
			_refTarget.ResetInertiaTensor();
			return base.Execute(addl);
		}
		public override string GetTooltip()  { return
			"Void Rigidbody.ResetInertiaTensor()\r\n" +
			"\r\nReset the inertia tensor value and rotation.\r\n" +
			"\r\n" +
			"";
		}
	}
}
