/*
 * Graph node that applies a local-frame force to a Rigidbody through the one-argument
 * AddRelativeForce, so Unity's default ForceMode.Force is used. It shares its menu path with the
 * other AddRelativeForce nodes and differs from them only by functionSignature. Execute checks the
 * target, updates the force field if its socket is active, applies the force and returns the base
 * Execute result.
 */
using System;
using System.Reflection.Emit;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(Vector3))]
	[GlyphNode("Physics/Rigidbody/AddRelativeForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddRelativeForce (force)")]
	public class GlyphRigidbodyAddRelativeForce_1 : GlyphOp
	{
				public Rigidbody _refTarget = null;
		[GlyphDataSocket(typeof(Rigidbody),true,"Rigidbody",
			hasPriority = true)]
		
		public GlyphDataSocket _refTargetSocket = null;
		public Vector3 local_force = default(Vector3);
		[GlyphDataSocket(typeof(Vector3),true,"force","local_force")]
		
		public GlyphDataSocket forceSocket = null;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
				if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<Rigidbody>();   
			// If this socket is not active, the force from the previous run is applied again.
			if(forceSocket.isItemActive)
				local_force = forceSocket.GetData<Vector3>();
			_refTarget.AddRelativeForce(local_force);
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return @"Void Rigidbody.AddRelativeForce(Vector3 force)

Adds a force to the rigidbody relative to its coordinate system.

forceForce vector in local coordinates.
mode
";		
		}
	}
}
