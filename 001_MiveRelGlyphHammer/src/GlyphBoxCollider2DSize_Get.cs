/*
 * Reports a BoxCollider2D's size as a Vector2 output via size_GetData, the method the plug
 * attribute names. It checks the collider socket, stores the collider in _refTarget and returns
 * the size boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(BoxCollider2D))]
	[GlyphSupportsSocket(typeof(Vector2))]
	[GlyphNode("Physics/BoxCollider2D/Size", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Size_Get")]
	public class GlyphBoxCollider2DSize_Get : GlyphNoOp
	{
		/// <summary>
		/// Overwritten with the collider from the socket on each read.
		/// </summary>
		public UnityEngine.BoxCollider2D _refTarget;
		[GlyphDataSocket(typeof(BoxCollider2D), true, "BoxCollider2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector2), "size_GetData", true, "size", false, false)]
		public GlyphDataPlug sizePlug;


		#region Get / Set / Callback

		public object size_GetData()
		{
			// An inactive socket throws GlyphInvalidDataException holding that socket.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<BoxCollider2D>();

			return _refTarget.size;
		}

		#endregion

		public override string GetTooltip()
		{
			return @"size

The width and height of the rectangle.

";
		}
	}
}
