/*
 * Wraps Physics2D.OverlapCircle as a graph node. When Execute runs, each active input socket
 * overwrites its matching local_ field, the circle query runs on those fields, and the first
 * collider found, or null when nothing overlaps, is kept in retValue. The result plug reads that
 * stored value through ResultGetData, so a read before the first Execute yields null. Later reads
 * repeat the last query's answer until Execute runs again, and control then passes on through the
 * base GlyphOp Execute.
 */
namespace MiveRel.GlyphHammer {
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[] {
	             typeof(UnityEngine.Vector2),
	             typeof(float),
	             typeof(int),
	             typeof(float),
	             typeof(float)
	         })]
	[GlyphSupportsSocket(new Type[] {
	             typeof(UnityEngine.Collider2D)
	         })]
	[GlyphNode("Physics/Physics2D/OverlapCircle" , 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OverlapCircle (point, radius, layerMask, minDepth, maxDepth)")]
	public class GlyphPhysics2DOverlapCircle_3 : GlyphOp {
		public UnityEngine.Vector2 local_point;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "point", "local_point", false, true, false)]
		public GlyphDataSocket pointSocket;
		public float local_radius;
		[GlyphDataSocket(typeof(float), true, "radius", "local_radius", false, true, false)]
		public GlyphDataSocket radiusSocket;
		// Defaults to 1, a mask with only bit 0 set, so an unconnected layerMask socket limits the
		// query to layer 0.
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
		public GlyphDataSocket layerMaskSocket;
		// Both depth bounds start at 0, so unless a socket or stored value changes them, only
		// colliders whose Z is exactly 0 fall inside the minDepth to maxDepth range.
		public float local_minDepth;
		[GlyphDataSocket(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
		public GlyphDataSocket minDepthSocket;
		public float local_maxDepth;
		[GlyphDataSocket(typeof(float), true, "maxDepth", "local_maxDepth", false, true, false)]
		public GlyphDataSocket maxDepthSocket;
		public UnityEngine.Collider2D retValue;
		[GlyphDataPlug(typeof(UnityEngine.Collider2D), "ResultGetData", true, "Collider2D", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// An inactive socket leaves its field as it is, so the value from the previous run or
			// the serialized default is used.
			if (pointSocket.isItemActive) { local_point = (pointSocket.GetData<UnityEngine.Vector2>()); }
			if (radiusSocket.isItemActive) { local_radius = (radiusSocket.GetData<float>()); }
			if (layerMaskSocket.isItemActive) { local_layerMask = (layerMaskSocket.GetData<int>()); }
			if (minDepthSocket.isItemActive) { local_minDepth = (minDepthSocket.GetData<float>()); }
			if (maxDepthSocket.isItemActive) { local_maxDepth = (maxDepthSocket.GetData<float>()); }
			retValue = UnityEngine.Physics2D.OverlapCircle(local_point, local_radius, local_layerMask, local_minDepth, local_maxDepth);
			return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return
                "Collider2D Physics2D.OverlapCircle(Vector2 point, Float radius, Int layerMask, Float minDepth, Float maxDepth)\r\n\r\nChecks if a collider falls within a circular area.\r\n\r\npointCentre of the circle.\r\nradiusRadius of the circle.\r\nlayerMaskFilter to check objects only on specific layers.\r\nminDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.\r\nmaxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.\r\nThe collider overlapping the circle.\r\n"
;
		}
	}
}
