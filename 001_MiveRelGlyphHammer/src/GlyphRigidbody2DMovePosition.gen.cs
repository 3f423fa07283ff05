/*
 * Calls Rigidbody2D.MovePosition during execution, using the body and target point taken from its
 * sockets. Unlike the position setter node, it goes through MovePosition rather than assigning the
 * position property.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// void Rigidbody2D.MovePosition(Vector2 position)
	/// 
	/// Moves the rigidbody to position.
	/// 
	/// positionThe new position for the Rigidbody object.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.Vector2))]
	[GlyphNode("Physics/Rigidbody2D/MovePosition", functionSignature="MovePosition (position)")]
	public class GlyphRigidbody2DMovePosition : GlyphOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Passed to MovePosition on each run, and kept between runs as the fallback point.
        /// </summary>
        public UnityEngine.Vector2 local_position;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "position", "local_position", false, true, false)]
		public GlyphDataSocket positionSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target socket is required: if it is inactive, Execute throws before it reads the
			// position or touches the body.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			// When the position socket is inactive, local_position keeps its previous value. A run
			// after one that read (3, 4) with an idle socket moves the body to (3, 4) again.
			if (positionSocket.isItemActive) { local_position = positionSocket.GetData<UnityEngine.Vector2>();}
			
            _refTarget.MovePosition(local_position);
			
			
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return 	@"Void Rigidbody2D.MovePosition(Vector2 position)

Moves the rigidbody to position.

positionThe new position for the Rigidbody object.
";
		}
	}
}
