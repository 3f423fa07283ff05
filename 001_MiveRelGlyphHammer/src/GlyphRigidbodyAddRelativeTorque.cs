/*
 * Graph node that applies a torque to a Rigidbody about its own local axes, using the overload
 * that takes a torque vector and a mode. Execute requires the target socket, copies torque and
 * mode from their sockets when they are active, calls AddRelativeTorque and returns the base
 * Execute result. Unwired inputs reuse whatever the fields last held, starting from a zero vector
 * and ForceMode.Force.
 */
using System;
using System.Reflection.Emit;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(Vector3), typeof(ForceMode))]
	[GlyphNode("Physics/Rigidbody/AddRelativeTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddRelativeTorque (torque, mode)")]
	public class GlyphRigidbodyAddRelativeTorque : GlyphOp
	{
				/// <summary>
				/// This is reassigned on every successful run and holds the last target that was
				/// read.
				/// </summary>
				public Rigidbody _refTarget = null;
		[GlyphDataSocket(typeof(Rigidbody),true,"Rigidbody",
			hasPriority = true)]
		
		public GlyphDataSocket _refTargetSocket = null;
		public Vector3 local_torque = default(Vector3);
		[GlyphDataSocket(typeof(Vector3),true,"torque","local_torque")]
		
		public GlyphDataSocket torqueSocket = null;
		public ForceMode local_mode = default(UnityEngine.ForceMode);
		[GlyphDataSocket(typeof(ForceMode),true,"mode","local_mode")]
		
		public GlyphDataSocket modeSocket = null;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
				// The target is checked before any other read, so a failure leaves torque and mode
				// unchanged.
				if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<Rigidbody>();   
			if(torqueSocket.isItemActive)
				local_torque = torqueSocket.GetData<Vector3>();
			if(modeSocket.isItemActive)
				local_mode = modeSocket.GetData<ForceMode>();
			_refTarget.AddRelativeTorque(local_torque,local_mode);
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return @"Void Rigidbody.AddRelativeTorque(Vector3 torque, ForceMode mode)

Adds a torque to the rigidbody relative to its coordinate system.

torqueTorque vector in local coordinates.
mode
";		
		}
	}
}
