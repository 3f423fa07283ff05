/*
 * Graph node that applies a world-space torque to a Rigidbody through the one-argument AddTorque,
 * so ForceMode.Force is used. Execute checks the target socket, updates the torque field when its
 * socket is active, and passes it on. The menu path is shared with the other AddTorque nodes,
 * which differ only by functionSignature.
 */
using System;
using System.Reflection.Emit;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(Vector3))]
	[GlyphNode("Physics/Rigidbody/AddTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddTorque (torque)")]
	public class GlyphRigidbodyAddTorque_1 : GlyphOp
	{
				public Rigidbody _refTarget = null;
		[GlyphDataSocket(typeof(Rigidbody),true,"Rigidbody",
			hasPriority = true)]
		
		public GlyphDataSocket _refTargetSocket = null;
		public Vector3 local_torque = default(Vector3);
		[GlyphDataSocket(typeof(Vector3),true,"torque","local_torque")]
		
		public GlyphDataSocket torqueSocket = null;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
				// The throw happens before torque is read, so the stored value is left untouched.
				if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<Rigidbody>();   
			if(torqueSocket.isItemActive)
				local_torque = torqueSocket.GetData<Vector3>();
			_refTarget.AddTorque(local_torque);
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return @"Void Rigidbody.AddTorque(Vector3 torque)

Adds a torque to the rigidbody.

torqueTorque vector in world coordinates.
mode
";		
		}
	}
}
