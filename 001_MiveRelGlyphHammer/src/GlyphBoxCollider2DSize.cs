/*
 * Writes a Vector2 into a BoxCollider2D's size when the node executes, then returns the base op's
 * Execute result. The collider socket must be active. The size comes from sizeSocket when it is
 * active, otherwise from local_size.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(BoxCollider2D), typeof(Vector2))]
	[GlyphNode("Physics/BoxCollider2D/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Set")]
	public class GlyphBoxCollider2DSize : GlyphOp
	{
		public UnityEngine.BoxCollider2D _refTarget;
		[GlyphDataSocket(typeof(BoxCollider2D), true, "BoxCollider2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Keeps the last size read. It starts as (0, 0), so a first unconnected run writes a zero
		/// size to the collider.
		/// </summary>
		public Vector2 local_size;
		[GlyphDataSocket(typeof(Vector2), true, "size", "local_size", false, true, false)]
		public GlyphDataSocket sizeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<BoxCollider2D>();

			if (sizeSocket.isItemActive)
			{
				local_size = sizeSocket.GetData<Vector2>();
			}

			_refTarget.size = local_size;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"size

The width and height of the rectangle.

";
		}
	}
}
