/*
 * Reads a BoxCollider2D's autoTiling flag for the graph. autoTiling_GetData, named by string in
 * the plug attribute, checks the collider socket, stores the collider in _refTarget and returns
 * the bool boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(BoxCollider2D))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("Physics/BoxCollider2D/AutoTiling", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AutoTiling_Get")]
	public class GlyphBoxCollider2DAutoTiling_Get : GlyphNoOp
	{
		/// <summary>
		/// Overwritten by each read with the collider from the socket.
		/// </summary>
		public UnityEngine.BoxCollider2D _refTarget;
		[GlyphDataSocket(typeof(BoxCollider2D), true, "BoxCollider2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(bool), "autoTiling_GetData", true, "autoTiling", false, false)]
		public GlyphDataPlug autoTilingPlug;


		#region Get / Set / Callback

		public object autoTiling_GetData()
		{
			// Throws GlyphInvalidDataException carrying the socket when no collider is active,
			// before any property is read.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<BoxCollider2D>();

			return _refTarget.autoTiling;
		}

		#endregion

		public override string GetTooltip()
		{
			return @"autoTiling

Determines whether the BoxCollider2D's shape is automatically updated based on a SpriteRenderer's tiling properties.

";
		}
	}
}
