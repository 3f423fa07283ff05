/*
 * Graph node that applies a local-frame force to a Rigidbody from float components plus an
 * explicit ForceMode. Execute checks the target socket first. It then reads x, y, z and mode from
 * whichever sockets are active and leaves the rest at their stored values. Finally it calls the
 * four-argument AddRelativeForce and returns the base Execute result. Stored values carry over
 * from one run to the next.
 */
using System;
using System.Reflection.Emit;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// The listed types match the declared sockets' types in order: target, x, y, z, mode.
	/// </summary>
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(float), typeof(float), typeof(float), typeof(ForceMode))]
	[GlyphNode("Physics/Rigidbody/AddRelativeForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddRelativeForce (x, y, z, mode)")]
	public class GlyphRigidbodyAddRelativeForce_3 : GlyphOp
	{
				public Rigidbody _refTarget = null;
		[GlyphDataSocket(typeof(Rigidbody),true,"Rigidbody",
			hasPriority = true)]
		
		public GlyphDataSocket _refTargetSocket = null;
		public float local_x = default(float);
		[GlyphDataSocket(typeof(float),true,"x","local_x")]
		
		public GlyphDataSocket xSocket = null;
		public float local_y = default(float);
		[GlyphDataSocket(typeof(float),true,"y","local_y")]
		
		public GlyphDataSocket ySocket = null;
		public float local_z = default(float);
		[GlyphDataSocket(typeof(float),true,"z","local_z")]
		
		public GlyphDataSocket zSocket = null;
		/// <summary>
		/// This stays ForceMode.Force, the enum's zero value, until a mode socket supplies another
		/// value.
		/// </summary>
		public ForceMode local_mode = default(UnityEngine.ForceMode);
		[GlyphDataSocket(typeof(ForceMode),true,"mode","local_mode")]
		
		public GlyphDataSocket modeSocket = null;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
				if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<Rigidbody>();   
			// Example: with x wired to 2, y and z unwired at 0, and mode unwired, the call is
			// AddRelativeForce(2, 0, 0, ForceMode.Force).
			if(xSocket.isItemActive)
				local_x = xSocket.GetData<float>();
			if(ySocket.isItemActive)
				local_y = ySocket.GetData<float>();
			if(zSocket.isItemActive)
				local_z = zSocket.GetData<float>();
			if(modeSocket.isItemActive)
				local_mode = modeSocket.GetData<ForceMode>();
			_refTarget.AddRelativeForce(local_x,local_y,local_z,local_mode);
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return @"Void Rigidbody.AddRelativeForce(Float x, Float y, Float z, ForceMode mode)

Adds a force to the rigidbody relative to its coordinate system.

xSize of force along the local x-axis.
ySize of force along the local y-axis.
zSize of force along the local z-axis.
mode
";		
		}
	}
}
