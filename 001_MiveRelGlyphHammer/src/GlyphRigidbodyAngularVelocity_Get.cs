/*
 * Data-only node that reads a Rigidbody's angularVelocity. It derives from GlyphNoOp and defines
 * no Execute. Its plug names angularVelocity_GetData, which fetches the target from its socket on
 * each call and returns the current Vector3 boxed as an object, read live rather than cached.
 */
using System;
using System.Reflection.Emit;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Rigidbody))]
	[GlyphSupportsSocket(typeof(Vector3))]
	[GlyphNode("Physics/Rigidbody/AngularVelocity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AngularVelocity_Get")]
	public class GlyphRigidbodyAngularVelocity_Get : GlyphNoOp
	{
				public Rigidbody _refTarget = null;
		[GlyphDataSocket(typeof(Rigidbody),true,"Rigidbody",
			hasPriority = true)]
		
		public GlyphDataSocket _refTargetSocket = null;
		
		[GlyphDataPlug(typeof(Vector3),"angularVelocity_GetData",true,"angularVelocity",false,false)]
		
		public GlyphDataPlug angularVelocityPlug = null;
		
		public System.Object angularVelocity_GetData()
		{
					if(!_refTargetSocket.isItemActive)throw new GlyphInvalidDataException(_refTargetSocket);
	_refTarget = _refTargetSocket.GetData<Rigidbody>();   
		// Unity reports this value in world space, in radians per second.
		return _refTarget.angularVelocity;
		}
		
		public override string GetTooltip()
		{
			return @"angularVelocity

The angular velocity vector of the rigidbody measured in radians per second.

";		
		}
	}
}
