/*
 * Tests whether a world-space point lies inside any collider of a Rigidbody2D. Execute fetches the
 * body and the point, stores the bool from OverlapPoint in retValue, and continues through the
 * base class. The result plug returns that stored value through ResultGetData.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// bool Rigidbody2D.OverlapPoint(Vector2 point)
	/// 
	/// Check if any of the Rigidbody2D colliders overlap a point in space.
	/// 
	/// pointA point in world space.
	/// Whether the point overlapped any of the Rigidbody2D colliders.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.Vector2))]
	[GlyphSupportsSocket(typeof(Boolean))]
	[GlyphNode("Physics/Rigidbody2D/OverlapPoint", functionSignature="OverlapPoint (point)")]
	public class GlyphRigidbody2DOverlapPoint : GlyphOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        public UnityEngine.Vector2 local_point;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "point", "local_point", false, true, false)]
		public GlyphDataSocket pointSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			// An inactive point socket leaves local_point unchanged, so the point tested is the
			// last one read. For example, (1, 2) is read in one run and tested again in the next.
			if (pointSocket.isItemActive) { local_point = pointSocket.GetData<UnityEngine.Vector2>();}
			
            retValue = _refTarget.OverlapPoint(local_point);
			
			
			return base.Execute(addl);
		}

		/// <summary>
		/// Only Execute updates this field. Reading the result plug between runs gives the outcome
		/// of the last run, even if the body has moved since.
		/// </summary>
		public bool retValue;
		public object ResultGetData()
		{
			return retValue;
		}
		[GlyphDataPlug(typeof(System.Boolean), "ResultGetData", true, "Boolean")]
		public GlyphDataPlug result;

		public override string GetTooltip()
		{
			return 	@"Bool Rigidbody2D.OverlapPoint(Vector2 point)

Check if any of the Rigidbody2D colliders overlap a point in space.

pointA point in world space.
Whether the point overlapped any of the Rigidbody2D colliders.
";
		}
	}
}
