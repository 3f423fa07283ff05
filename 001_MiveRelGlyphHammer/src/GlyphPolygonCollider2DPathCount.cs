/*
 * Sets how many paths a PolygonCollider2D has, as an executed graph step. Execute throws if the
 * target socket is inactive. Otherwise it reads the collider, takes the count from pathCountSocket
 * when that is active, assigns pathCount and continues through the base class.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PolygonCollider2D), typeof(System.Int32) } )]
	[GlyphNodeAttribute("Physics/PolygonCollider2D/PathCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "PathCount_Set")]
	public class GlyphPolygonCollider2DPathCount : GlyphOp {
		public UnityEngine.PolygonCollider2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PolygonCollider2D), true, "PolygonCollider2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// 0 until data arrives. An inactive socket makes each run reapply 0 or the last count
		// received.
		public System.Int32 local_pathCount = default;
		[GlyphDataSocket(typeof(System.Int32), true, "pathCount", "local_pathCount", false, true, false)]
		public GlyphDataSocket pathCountSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PolygonCollider2D>();
			if (pathCountSocket.isItemActive) { local_pathCount = pathCountSocket.GetData<System.Int32>(); }

			_refTarget.pathCount = local_pathCount;
            return base.Execute(addl); //not an infinite loop, calls glyph.Execute()
        }
		public override string GetTooltip() {
            return "pathCount\r\n\r\nThe number of paths in the polygon.\r\n\r\n";
        }
	}
}
