/*
 * Graph node that applies a local-frame force to a Rigidbody from three separate float components.
 * Execute requires the target socket first. It then updates x, y and z one at a time from their
 * own sockets when those are active, so a single wired axis can be combined with stored values for
 * the other two.
 */
using System;
using System.Reflection.Emit;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(float), typeof(float), typeof(float))]
	[GlyphNode("Physics/Rigidbody/AddRelativeForce", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddRelativeForce (x, y, z)")]
	public class GlyphRigidbodyAddRelativeForce_2 : GlyphOp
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
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
				// This check runs first, so if it throws, x, y and z keep the values they had.
				if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<Rigidbody>();   
			// Example: if only y is wired to 5 and x and z were never set, the call becomes
			// AddRelativeForce(0, 5, 0).
			if(xSocket.isItemActive)
				local_x = xSocket.GetData<float>();
			if(ySocket.isItemActive)
				local_y = ySocket.GetData<float>();
			if(zSocket.isItemActive)
				local_z = zSocket.GetData<float>();
			// No mode is passed here, so Unity's default ForceMode.Force applies.
			_refTarget.AddRelativeForce(local_x,local_y,local_z);
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return @"Void Rigidbody.AddRelativeForce(Float x, Float y, Float z)

Adds a force to the rigidbody relative to its coordinate system.

xSize of force along the local x-axis.
ySize of force along the local y-axis.
zSize of force along the local z-axis.
mode
";		
		}
	}
}
