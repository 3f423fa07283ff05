/*
 * Sets a BoxCollider2D's autoTiling flag during execution, then returns the base op's Execute
 * result. Execute throws GlyphInvalidDataException when the collider socket is inactive. The flag
 * is read from autoTilingSocket when that socket is active, otherwise local_autoTiling is written
 * unchanged.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(BoxCollider2D), typeof(bool))]
	[GlyphNode("Physics/BoxCollider2D/AutoTiling", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AutoTiling_Set")]
	public class GlyphBoxCollider2DAutoTiling : GlyphOp
	{
		public UnityEngine.BoxCollider2D _refTarget;
		[GlyphDataSocket(typeof(BoxCollider2D), true, "BoxCollider2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public bool local_autoTiling;
		[GlyphDataSocket(typeof(bool), true, "autoTiling", "local_autoTiling", false, true, false)]
		public GlyphDataSocket autoTilingSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<BoxCollider2D>();

			if (autoTilingSocket.isItemActive)
			{
				local_autoTiling = autoTilingSocket.GetData<bool>();
			}

			// Assigned on every run, even when unconnected, so a node whose field is still false
			// turns autoTiling off on the collider.
			_refTarget.autoTiling = local_autoTiling;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"autoTiling

Determines whether the BoxCollider2D's shape is automatically updated based on a SpriteRenderer's tiling properties.

";
		}
	}
}
