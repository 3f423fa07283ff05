/*
 * Wraps the layer-mask overload of Physics2D.OverlapPoint as a graph node that reports one
 * collider under a point. Execute overwrites the point, layer mask and depth bounds from any
 * active sockets and runs the query. It stores the collider found, or null when none is, in
 * retValue for the Collider2D plug to read through ResultGetData. It shares the
 * Physics/Physics2D/OverlapPoint menu path with the ContactFilter2D version, and differs from it
 * by functionSignature and by returning a collider instead of a count.
 */
namespace MiveRel.GlyphHammer {
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[] {
	             typeof(UnityEngine.Vector2),
	             typeof(int),
	             typeof(float),
	             typeof(float)
	         })]
	[GlyphSupportsSocket(new Type[] {
	             typeof(UnityEngine.Collider2D)
	         })]
	[GlyphNode("Physics/Physics2D/OverlapPoint" , 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OverlapPoint (point, layerMask, minDepth, maxDepth)")]
	public class GlyphPhysics2DOverlapPoint_3 : GlyphOp {
		public UnityEngine.Vector2 local_point;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "point", "local_point", false, true, false)]
		public GlyphDataSocket pointSocket;
		// The default of 1 checks layer 0 only.
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
		public GlyphDataSocket layerMaskSocket;
		// Left at 0 along with local_maxDepth, the depth window admits only colliders at Z 0.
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
			if (pointSocket.isItemActive) { local_point = (pointSocket.GetData<UnityEngine.Vector2>()); }
			if (layerMaskSocket.isItemActive) { local_layerMask = (layerMaskSocket.GetData<int>()); }
			if (minDepthSocket.isItemActive) { local_minDepth = (minDepthSocket.GetData<float>()); }
			if (maxDepthSocket.isItemActive) { local_maxDepth = (maxDepthSocket.GetData<float>()); }
			// A single collider comes back even when several overlap the point, whereas
			// GlyphPhysics2DOverlapPointAll_3 returns them all.
			retValue = UnityEngine.Physics2D.OverlapPoint(local_point, local_layerMask, local_minDepth, local_maxDepth);
			return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return
                "Collider2D Physics2D.OverlapPoint(Vector2 point, Int layerMask, Float minDepth, Float maxDepth)\r\n\r\nChecks if a collider overlaps a point in space.\r\n\r\npointA point in world space.\r\nlayerMaskFilter to check objects only on specific layers.\r\nminDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.\r\nmaxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.\r\nThe collider overlapping the point.\r\n"
;
		}
	}
}
