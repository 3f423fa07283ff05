/*
 * Reads Rigidbody2D.rotation as a float through a data plug on a node with no execution step.
 * rotation_GetData, named in the plug attribute, is called on each request, so the angle returned
 * is read at that moment.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// rotation
	/// 
	/// The rotation of the rigidbody.
	/// 
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D))]
	[GlyphSupportsSocket(typeof(Single))]
	[GlyphNode("Physics/Rigidbody2D/Rotation", functionSignature="Rotation_Get")]
	public class GlyphRigidbody2DRotation_Get : GlyphNoOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(System.Single), "rotation_GetData", true, "rotation")]
		public GlyphDataPlug rotationPlug;

		public object rotation_GetData()
		{
			// An inactive body socket throws GlyphInvalidDataException on every request, not just
			// the first.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			
			return _refTarget.rotation;
		}

		public override string GetTooltip()
		{
			return 	@"rotation

The rotation of the rigidbody.

";
		}
	}
}
