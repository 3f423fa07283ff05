/*
 * Wraps Physics2D.OverlapPointAll as a graph node that returns every collider under a point.
 * Execute pulls the point, layer mask and depth bounds from any active sockets into their local_
 * fields, runs the query, and stores the returned array in retValue. The result plug hands that
 * array out through ResultGetData. Unlike the NonAlloc variant, each run gets its array from the
 * query itself, so no results buffer input is needed.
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
	[GlyphNode("Physics/Physics2D/OverlapPointAll" , 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OverlapPointAll (point, layerMask, minDepth, maxDepth)")]
	public class GlyphPhysics2DOverlapPointAll_3 : GlyphOp {
		public UnityEngine.Vector2 local_point;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "point", "local_point", false, true, false)]
		public GlyphDataSocket pointSocket;
		// The value 1 keeps only bit 0 set, so unless the socket is connected the query only sees
		// layer 0.
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
		public GlyphDataSocket layerMaskSocket;
		// Starts at 0 like local_maxDepth, so with neither set only colliders at Z 0 are reported.
		public float local_minDepth;
		[GlyphDataSocket(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
		public GlyphDataSocket minDepthSocket;
		public float local_maxDepth;
		[GlyphDataSocket(typeof(float), true, "maxDepth", "local_maxDepth", false, true, false)]
		public GlyphDataSocket maxDepthSocket;
		public UnityEngine.Collider2D[] retValue;
		[GlyphDataPlug(typeof(UnityEngine.Collider2D[]), "ResultGetData", true, "Collider2D", true, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (pointSocket.isItemActive) { local_point = (pointSocket.GetData<UnityEngine.Vector2>()); }
			if (layerMaskSocket.isItemActive) { local_layerMask = (layerMaskSocket.GetData<int>()); }
			if (minDepthSocket.isItemActive) { local_minDepth = (minDepthSocket.GetData<float>()); }
			if (maxDepthSocket.isItemActive) { local_maxDepth = (maxDepthSocket.GetData<float>()); }
			// When nothing overlaps, retValue becomes an empty array, not null.
			retValue = UnityEngine.Physics2D.OverlapPointAll(local_point, local_layerMask, local_minDepth, local_maxDepth);
			return base.Execute(addl);
		}

		// Returns null before the first Execute.
		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return
                "Collider2D[] Physics2D.OverlapPointAll(Vector2 point, Int layerMask, Float minDepth, Float maxDepth)\r\n\r\nGet a list of all colliders that overlap a point in space.\r\n\r\nminDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.\r\nmaxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.\r\npointA point in space.\r\nlayerMaskFilter to check objects only on specific layers.\r\nThe cast results returned.\r\n"
;
		}
	}
}
