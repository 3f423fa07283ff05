/*
 * Graph node that sets a Rigidbody's angularDrag property. Execute requires the target socket,
 * replaces the stored drag value when its socket is active, and writes that value to the body
 * before returning the base Execute result. If the socket is unwired, it writes the last stored
 * value, which is 0 on the first run.
 */
using System;
using System.Reflection.Emit;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Rigidbody), typeof(float))]
	[GlyphNode("Physics/Rigidbody/AngularDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AngularDrag_Set")]
	public class GlyphRigidbodyAngularDrag : GlyphOp
	{
				public Rigidbody _refTarget = null;
		[GlyphDataSocket(typeof(Rigidbody),true,"Rigidbody",
			hasPriority = true)]
		
		public GlyphDataSocket _refTargetSocket = null;
		public float local_angularDrag = default(float);
		[GlyphDataSocket(typeof(float),true,"angularDrag","local_angularDrag")]
		
		public GlyphDataSocket angularDragSocket = null;
		
		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
				if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<Rigidbody>();   
			if(angularDragSocket.isItemActive)
				local_angularDrag = angularDragSocket.GetData<float>();
			// The value is assigned on every run, even when it has not changed.
			_refTarget.angularDrag = local_angularDrag;
			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return @"angularDrag

The angular drag of the object.

";		
		}
	}
}
