/*
 * Turns a PolygonCollider2D's autoTiling on or off, which controls whether the collider shape
 * follows a SpriteRenderer's tiling. Execute validates the target socket and reads the collider.
 * It takes the flag from its socket when that socket is active, writes it and passes control on
 * through the base class.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PolygonCollider2D), typeof(System.Boolean) } )]
	[GlyphNodeAttribute("Physics/PolygonCollider2D/AutoTiling", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "AutoTiling_Set")]
	public class GlyphPolygonCollider2DAutoTiling : GlyphOp {
		public UnityEngine.PolygonCollider2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PolygonCollider2D), true, "PolygonCollider2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// False until a value arrives. With the socket inactive, running the node writes false or
		// the last flag received, not the collider's current setting.
		public System.Boolean local_autoTiling = default;
		[GlyphDataSocket(typeof(System.Boolean), true, "autoTiling", "local_autoTiling", false, true, false)]
		public GlyphDataSocket autoTilingSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PolygonCollider2D>();
			if (autoTilingSocket.isItemActive) { local_autoTiling = autoTilingSocket.GetData<System.Boolean>(); }

			_refTarget.autoTiling = local_autoTiling;
            return base.Execute(addl); //not an infinite loop, calls glyph.Execute()
        }
		public override string GetTooltip() {
            return "autoTiling\r\n\r\nDetermines whether the PolygonCollider2D's shape is automatically updated based on a SpriteRenderer's tiling properties.\r\n\r\n";
        }
	}
}
