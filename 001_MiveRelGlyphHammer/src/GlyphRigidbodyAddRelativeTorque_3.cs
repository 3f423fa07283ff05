/*
 * Graph node that applies a local-axis torque to a Rigidbody from float components and an explicit
 * ForceMode. Execute throws when the target socket is not active, before it touches any other
 * input. Otherwise it reads x, y, z and mode from whichever sockets are active, passes all four to
 * AddRelativeTorque, and returns the base Execute result. Unwired inputs keep their last stored
 * value.
 */
using System;
using System.Reflection.Emit;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(float), typeof(float), typeof(float), typeof(ForceMode))]
	[GlyphNode("Physics/Rigidbody/AddRelativeTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddRelativeTorque (x, y, z, mode)")]
	public class GlyphRigidbodyAddRelativeTorque_3 : GlyphOp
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
		/// The zero value is ForceMode.Force, which is used until a mode socket supplies another
		/// value.
		/// </summary>
		public ForceMode local_mode = default(UnityEngine.ForceMode);
		[GlyphDataSocket(typeof(ForceMode),true,"mode","local_mode")]
		
		public GlyphDataSocket modeSocket = null;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
				if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<Rigidbody>();   
			if(xSocket.isItemActive)
				local_x = xSocket.GetData<float>();
			if(ySocket.isItemActive)
				local_y = ySocket.GetData<float>();
			if(zSocket.isItemActive)
				local_z = zSocket.GetData<float>();
			// Example: x=0, y=10, z=0 with mode wired to ForceMode.Impulse applies a one-off
			// torque of 10 about the body's local y-axis.
			if(modeSocket.isItemActive)
				local_mode = modeSocket.GetData<ForceMode>();
			_refTarget.AddRelativeTorque(local_x,local_y,local_z,local_mode);
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return @"Void Rigidbody.AddRelativeTorque(Float x, Float y, Float z, ForceMode mode)

Adds a torque to the rigidbody relative to its coordinate system.

xSize of torque along the local x-axis.
ySize of torque along the local y-axis.
zSize of torque along the local z-axis.
mode
";		
		}
	}
}
