/*
 * Reads one path of a PolygonCollider2D when the node executes and publishes it as a Vector2
 * array. Execute validates the target socket, refreshes local_index from its socket if active,
 * calls GetPath and caches the array in retValue. ResultGetData later hands out that cached array,
 * so readers see the path as of the last execution rather than a live value.
 */
using System;
using System.Linq;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PolygonCollider2D), typeof(System.Int32) } )]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector2) } )]
	[GlyphNodeAttribute("Physics/PolygonCollider2D/GetPath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "GetPath (index)")]
	public class GlyphPolygonCollider2DGetPath : GlyphOp {
		public UnityEngine.PolygonCollider2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PolygonCollider2D), true, "PolygonCollider2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Defaults to 0, the first path. Valid indices run from 0 to pathCount minus one.
		public System.Int32 local_index = default;
		[GlyphDataSocket(typeof(System.Int32), true, "index", "local_index", false, true, false)]
		public GlyphDataSocket indexSocket;
		// Null until Execute has run once, so a read of the result plug before that returns null.
		public UnityEngine.Vector2[] retValue= default;
		[GlyphDataPlug(typeof(UnityEngine.Vector2[]), "ResultGetData", true, "Vector2", true, false)]
		public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PolygonCollider2D>();
			if (indexSocket.isItemActive) { local_index = indexSocket.GetData<System.Int32>(); }

	 		retValue = _refTarget.GetPath(local_index);
            return base.Execute(addl); //not an infinite loop, calls glyph.Execute()
        }
		public object ResultGetData() {
			return retValue;
		}
		public override string GetTooltip() {
            return "Vector2[] PolygonCollider2D.GetPath(Int index)\r\n\r\nGets a path from the Collider by its index.\r\n\r\nindexThe index of the path to retrieve.\r\nAn ordered array of the vertices or points in the selected path.\r\n";
        }
	}
}
