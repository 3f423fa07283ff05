/*
 * Data-only node that reads a Rigidbody's angularDrag. It derives from GlyphNoOp and defines no
 * Execute. Instead, its plug names angularDrag_GetData, which fetches the target from its socket
 * and returns the current drag, boxed as an object, on each call.
 */
using System;
using System.Reflection.Emit;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Rigidbody))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("Physics/Rigidbody/AngularDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AngularDrag_Get")]
	public class GlyphRigidbodyAngularDrag_Get : GlyphNoOp
	{
				public Rigidbody _refTarget = null;
		[GlyphDataSocket(typeof(Rigidbody),true,"Rigidbody",
			hasPriority = true)]
		
		public GlyphDataSocket _refTargetSocket = null;
		
		[GlyphDataPlug(typeof(float),"angularDrag_GetData",true,"angularDrag",false,false)]
		
		public GlyphDataPlug angularDragPlug = null;
		
		public System.Object angularDrag_GetData()
		{
					// Throws when the target socket is not active, so no earlier target is reused.
					if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<Rigidbody>();   
		return _refTarget.angularDrag;
		}
		
		public override string GetTooltip()
		{
			return @"angularDrag

The angular drag of the object.

";		
		}
	}
}
