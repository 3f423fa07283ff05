/*
 * Graph node that applies a local-axis torque to a Rigidbody with the one-argument
 * AddRelativeTorque, so Unity's default ForceMode.Force is used. Execute checks the target socket,
 * updates the torque field if its socket is active, and applies it. If the socket is unwired and
 * no earlier value exists, the torque is the zero vector.
 */
using System;
using System.Reflection.Emit;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(Vector3))]
	[GlyphNode("Physics/Rigidbody/AddRelativeTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddRelativeTorque (torque)")]
	public class GlyphRigidbodyAddRelativeTorque_1 : GlyphOp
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
				if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<Rigidbody>();   
			if(torqueSocket.isItemActive)
				local_torque = torqueSocket.GetData<Vector3>();
			_refTarget.AddRelativeTorque(local_torque);
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			// The text is returned exactly as written, line breaks included.
			return @"Void Rigidbody.AddRelativeTorque(Vector3 torque)

Adds a torque to the rigidbody relative to its coordinate system.

torqueTorque vector in local coordinates.
mode
";		
		}
	}
}
