/*
 * Assigns Rigidbody2D.rotation during execution from a body socket and a float socket, then
 * continues through the base Execute. It writes the property directly rather than calling
 * MoveRotation.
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
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(Single))]
	[GlyphNode("Physics/Rigidbody2D/Rotation", functionSignature="Rotation_Set")]
	public class GlyphRigidbody2DRotation : GlyphOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The fallback value written when the rotation socket is inactive.
        /// </summary>
        public Single local_rotation;
		[GlyphDataSocket(typeof(Single), true, "rotation", "local_rotation", false, true, false)]
		public GlyphDataSocket rotationSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			// local_rotation survives between runs: with the rotation socket idle, the last value
			// read is written again. For example, after reading 45, an idle run assigns 45.
			if (rotationSocket.isItemActive) { local_rotation = rotationSocket.GetData<Single>();}
			
            _refTarget.rotation = local_rotation;
			
			
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return 	@"rotation

The rotation of the rigidbody.

";
		}
	}
}
