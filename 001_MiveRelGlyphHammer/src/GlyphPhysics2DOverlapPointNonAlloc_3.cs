/*
 * Wraps Physics2D.OverlapPointNonAlloc as a graph node that writes the colliders under a point
 * into an array supplied through a socket. Execute refreshes the point, results array, layer mask
 * and depth bounds from any active sockets and runs the query. It stores the count of filled slots
 * in retValue, which ResultGetData returns through the Int32 plug. Because the array arrives
 * through resultsSocket, the same buffer can be passed in on every run instead of the query
 * allocating a new array each time, as OverlapPointAll does.
 */
namespace MiveRel.GlyphHammer {
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[] {
	             typeof(UnityEngine.Vector2),
	             typeof(UnityEngine.Collider2D),
	             typeof(int),
	             typeof(float),
	             typeof(float)
	         })]
	[GlyphSupportsSocket(new Type[] {
	             typeof(int)
	         })]
	[GlyphNode("Physics/Physics2D/OverlapPointNonAlloc" , 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OverlapPointNonAlloc (point, results, layerMask, minDepth, maxDepth)")]
	public class GlyphPhysics2DOverlapPointNonAlloc_3 : GlyphOp {
		public UnityEngine.Vector2 local_point;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "point", "local_point", false, true, false)]
		public GlyphDataSocket pointSocket;
		// The array's length sets the upper bound on hits: a 2-element array with 5 colliders
		// under the point gets 2 entries and a count of 2.
		public UnityEngine.Collider2D[] local_results;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D[]), true, "results", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket resultsSocket;
		// The value 1 means only layer 0 is checked while the socket is unconnected.
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
		public GlyphDataSocket layerMaskSocket;
		// Together with local_maxDepth this gives a depth range of 0 to 0 by default, which
		// matches only colliders at Z 0.
		public float local_minDepth;
		[GlyphDataSocket(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
		public GlyphDataSocket minDepthSocket;
		public float local_maxDepth;
		[GlyphDataSocket(typeof(float), true, "maxDepth", "local_maxDepth", false, true, false)]
		public GlyphDataSocket maxDepthSocket;
		public int retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (pointSocket.isItemActive) { local_point = (pointSocket.GetData<UnityEngine.Vector2>()); }
			if (resultsSocket.isItemActive) { local_results = (resultsSocket.GetData<UnityEngine.Collider2D[]>()); }
			if (layerMaskSocket.isItemActive) { local_layerMask = (layerMaskSocket.GetData<int>()); }
			if (minDepthSocket.isItemActive) { local_minDepth = (minDepthSocket.GetData<float>()); }
			if (maxDepthSocket.isItemActive) { local_maxDepth = (maxDepthSocket.GetData<float>()); }
			// The argument order follows this Unity overload: the point, then the results array,
			// then the layer and depth filters.
			retValue = UnityEngine.Physics2D.OverlapPointNonAlloc(local_point, local_results, local_layerMask, local_minDepth, local_maxDepth);
			return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return
                "Int Physics2D.OverlapPointNonAlloc(Vector2 point, Collider2D[] results, Int layerMask, Float minDepth, Float maxDepth)\r\n\r\nGet a list of all colliders that overlap a point in space.\r\n\r\nminDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.\r\nmaxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.\r\npointA point in space.\r\nresultsArray to receive results.\r\nlayerMaskFilter to check objects only on specific layers.\r\nReturns the number of results placed in the results array.\r\n"
;
		}
	}
}
