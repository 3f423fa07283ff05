/*
 * Replaces a PolygonCollider2D's shape with a regular polygon when the node executes. Execute
 * needs an active target socket. It then refreshes sides, scale and offset each from its own
 * socket, so any mix of connected and unconnected inputs works. Finally it calls CreatePrimitive
 * with the three stored values and continues through the base class.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PolygonCollider2D), typeof(System.Int32), typeof(UnityEngine.Vector2), typeof(UnityEngine.Vector2) } )]
	[GlyphNodeAttribute("Physics/PolygonCollider2D/CreatePrimitive", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "CreatePrimitive (sides, scale, offset)")]
	public class GlyphPolygonCollider2DCreatePrimitive : GlyphOp {
		public UnityEngine.PolygonCollider2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PolygonCollider2D), true, "PolygonCollider2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Starts at 0, but the tooltip requires more than two sides, so this needs socket data or
		// a stored value of at least 3. For example, 6 gives a hexagon.
		public System.Int32 local_sides = default;
		[GlyphDataSocket(typeof(System.Int32), true, "sides", "local_sides", false, true, false)]
		public GlyphDataSocket sidesSocket;
		// The tooltip requires each component to be above zero; the default (0,0) is not, so
		// supply a value such as (1,1).
		public UnityEngine.Vector2 local_scale = default;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "scale", "local_scale", false, true, false)]
		public GlyphDataSocket scaleSocket;
		// May stay at (0,0), which leaves the polygon unshifted.
		public UnityEngine.Vector2 local_offset = default;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "offset", "local_offset", false, true, false)]
		public GlyphDataSocket offsetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PolygonCollider2D>();
			if (sidesSocket.isItemActive) { local_sides = sidesSocket.GetData<System.Int32>(); }
			if (scaleSocket.isItemActive) { local_scale = scaleSocket.GetData<UnityEngine.Vector2>(); }
			if (offsetSocket.isItemActive) { local_offset = offsetSocket.GetData<UnityEngine.Vector2>(); }

			_refTarget.CreatePrimitive(local_sides, local_scale, local_offset);
            return base.Execute(addl); //not an infinite loop, calls glyph.Execute()
        }
		public override string GetTooltip() {
            return "Void PolygonCollider2D.CreatePrimitive(Int sides, Vector2 scale, Vector2 offset)\r\n\r\nCreates as regular primitive polygon with the specified number of sides.\r\n\r\nsidesThe number of sides in the polygon.  This must be greater than two.\r\nscaleThe X/Y scale of the polygon.  These must be greater than zero.\r\noffsetThe X/Y offset of the polygon.\r\n";
        }
	}
}
