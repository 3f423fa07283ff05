/*
 * Graph node that pushes a Rigidbody along its own local axes, using the overload that takes a
 * force vector and a ForceMode. Execute reads the target from the priority socket, updates force
 * and mode from any active sockets, calls AddRelativeForce, then hands control to the base
 * Execute. The input fields keep their values between runs, so a socket that is not active reuses
 * the last value read or the declared default.
 */
using System;
using System.Reflection.Emit;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(Vector3), typeof(ForceMode))]
	[GlyphNode("Physics/Rigidbody/AddRelativeForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddRelativeForce (force, mode)")]
	public class GlyphRigidbodyAddRelativeForce : GlyphOp
	{
				public Rigidbody _refTarget = null;
		[GlyphDataSocket(typeof(Rigidbody),true,"Rigidbody",
			hasPriority = true)]
		
		public GlyphDataSocket _refTargetSocket = null;
		public Vector3 local_force = default(Vector3);
		[GlyphDataSocket(typeof(Vector3),true,"force","local_force")]
		
		public GlyphDataSocket forceSocket = null;
		/// <summary>
		/// default(ForceMode) is ForceMode.Force, the zero value of the enum.
		/// </summary>
		public ForceMode local_mode = default(UnityEngine.ForceMode);
		[GlyphDataSocket(typeof(ForceMode),true,"mode","local_mode")]
		
		public GlyphDataSocket modeSocket = null;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
				// The throw comes before any other input is read, so a missing target leaves every
				// stored field unchanged.
				if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<Rigidbody>();   
			if(forceSocket.isItemActive)
				local_force = forceSocket.GetData<Vector3>();
			if(modeSocket.isItemActive)
				local_mode = modeSocket.GetData<ForceMode>();
			_refTarget.AddRelativeForce(local_force,local_mode);
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return @"Void Rigidbody.AddRelativeForce(Vector3 force, ForceMode mode)

Adds a force to the rigidbody relative to its coordinate system.

forceForce vector in local coordinates.
mode
";		
		}
	}
}
