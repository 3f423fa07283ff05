/*
 * Graph node that applies a torque to a Rigidbody in world coordinates, using the overload that
 * takes a torque vector and a mode. This differs from the AddRelativeTorque nodes, which work in
 * the body's local frame. Execute requires the target socket, updates torque and mode from active
 * sockets, calls AddTorque and returns the base Execute result.
 */
using System;
using System.Reflection.Emit;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(Vector3), typeof(ForceMode))]
	[GlyphNode("Physics/Rigidbody/AddTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddTorque (torque, mode)")]
	public class GlyphRigidbodyAddTorque : GlyphOp
	{
				public Rigidbody _refTarget = null;
		[GlyphDataSocket(typeof(Rigidbody),true,"Rigidbody",
			hasPriority = true)]
		
		public GlyphDataSocket _refTargetSocket = null;
		public Vector3 local_torque = default(Vector3);
		[GlyphDataSocket(typeof(Vector3),true,"torque","local_torque")]
		
		public GlyphDataSocket torqueSocket = null;
		/// <summary>
		/// Starts at ForceMode.Force, the enum's zero value.
		/// </summary>
		public ForceMode local_mode = default(UnityEngine.ForceMode);
		[GlyphDataSocket(typeof(ForceMode),true,"mode","local_mode")]
		
		public GlyphDataSocket modeSocket = null;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
				if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<Rigidbody>();   
			// If this socket is not active, the previous torque is applied again, or the zero
			// vector on the first run.
			if(torqueSocket.isItemActive)
				local_torque = torqueSocket.GetData<Vector3>();
			if(modeSocket.isItemActive)
				local_mode = modeSocket.GetData<ForceMode>();
			_refTarget.AddTorque(local_torque,local_mode);
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return @"Void Rigidbody.AddTorque(Vector3 torque, ForceMode mode)

Adds a torque to the rigidbody.

torqueTorque vector in world coordinates.
mode
";		
		}
	}
}
