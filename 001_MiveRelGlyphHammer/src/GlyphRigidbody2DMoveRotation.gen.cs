/*
 * Calls Rigidbody2D.MoveRotation during execution, taking the body and an angle in degrees from
 * its sockets. It then hands control back to the base Execute.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// void Rigidbody2D.MoveRotation(Float angle)
	/// 
	/// Rotates the rigidbody to angle (given in degrees).
	/// 
	/// angleThe new rotation angle for the Rigidbody object.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(Single))]
	[GlyphNode("Physics/Rigidbody2D/MoveRotation", functionSignature="MoveRotation (angle)")]
	public class GlyphRigidbody2DMoveRotation : GlyphOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The angle in degrees passed to MoveRotation. It persists between runs and serves as the
        /// fallback when the angle socket is inactive.
        /// </summary>
        public Single local_angle;
		[GlyphDataSocket(typeof(Single), true, "angle", "local_angle", false, true, false)]
		public GlyphDataSocket angleSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			// The read is skipped when the socket is idle, so later runs reuse the last angle
			// read. For example, a node that read 90 keeps rotating toward 90 until a new angle
			// arrives.
			if (angleSocket.isItemActive) { local_angle = angleSocket.GetData<Single>();}
			
            _refTarget.MoveRotation(local_angle);
			
			
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return 	@"Void Rigidbody2D.MoveRotation(Float angle)

Rotates the rigidbody to angle (given in degrees).

angleThe new rotation angle for the Rigidbody object.
";
		}
	}
}
