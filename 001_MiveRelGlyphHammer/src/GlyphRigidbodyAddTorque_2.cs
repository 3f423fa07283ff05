/*
 * Graph node that applies a world-space torque to a Rigidbody from three float components, using
 * Unity's default ForceMode.Force. Execute checks the target socket, updates each of x, y and z
 * only when its socket is active, and calls the three-float AddTorque. Unwired axes reuse their
 * stored values.
 */
using System;
using System.Reflection.Emit;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(float), typeof(float), typeof(float))]
	[GlyphNode("Physics/Rigidbody/AddTorque", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddTorque (x, y, z)")]
	public class GlyphRigidbodyAddTorque_2 : GlyphOp
	{
				/// <summary>
				/// This is overwritten from the socket on every successful run.
				/// </summary>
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
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
				// The target is a required input, and the exception is given this socket.
				if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<Rigidbody>();   
			// Example: with only x wired to 4 on a first run, the call is AddTorque(4, 0, 0),
			// which turns the body about the world x-axis.
			if(xSocket.isItemActive)
				local_x = xSocket.GetData<float>();
			if(ySocket.isItemActive)
				local_y = ySocket.GetData<float>();
			if(zSocket.isItemActive)
				local_z = zSocket.GetData<float>();
			_refTarget.AddTorque(local_x,local_y,local_z);
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return @"Void Rigidbody.AddTorque(Float x, Float y, Float z)

Adds a torque to the rigidbody.

xSize of torque along the world x-axis.
ySize of torque along the world y-axis.
zSize of torque along the world z-axis.
mode
";		
		}
	}
}
