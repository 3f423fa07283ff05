/*
 * Reports whether a PolygonCollider2D has autoTiling enabled, as a Boolean data plug evaluated on
 * demand by autoTiling_GetData.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PolygonCollider2D) } )]
	[GlyphSupportsSocket(new Type[] { typeof(System.Boolean) } )]
	[GlyphNodeAttribute("Physics/PolygonCollider2D/AutoTiling", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "AutoTiling_Get")]
	public class GlyphPolygonCollider2DAutoTiling_Get : GlyphNoOp {
		public UnityEngine.PolygonCollider2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PolygonCollider2D), true, "PolygonCollider2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(System.Boolean), "autoTiling_GetData", true, "autoTiling", false, false)]
		public GlyphDataPlug autoTilingPlug;
		// Each read requires an active target socket, or it throws GlyphInvalidDataException. The
		// collider is fetched anew and its flag is returned boxed, so the value reflects the
		// collider at the moment of the read.
		public object autoTiling_GetData() {
			if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PolygonCollider2D>();
            return _refTarget.autoTiling;
		}
		// Same text as the setter node's tooltip.
		public override string GetTooltip() {
            return "autoTiling\r\n\r\nDetermines whether the PolygonCollider2D's shape is automatically updated based on a SpriteRenderer's tiling properties.\r\n\r\n";
        }
	}
}
