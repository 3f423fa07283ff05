/*
 * Wraps Physics2D.RaycastNonAlloc as a graph node that casts a 2D ray and writes its hits into an
 * array the caller supplies. Each of the seven inputs has a socket and a matching local_ field.
 * Execute refreshes a field from its socket only when that socket is active, so an unconnected
 * input keeps its last stored value. Execute then casts, stores the hit count in retValue and
 * passes control to the base class. ResultGetData hands that stored count to downstream nodes.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof(Vector2), typeof(Vector2), typeof(RaycastHit2D), typeof(float), typeof(int), typeof(float), typeof(float) })]
    [GlyphSupportsSocket(new[] { typeof(int) })]
    [GlyphNode("Physics/Physics2D/RaycastNonAlloc", 100, 100,
               functionSignature = "RaycastNonAlloc (origin, direction, results, distance, layerMask, minDepth, maxDepth)")]
    public class GlyphPhysics2DRaycastNonAlloc_4 : GlyphOp {
        public Vector2 local_origin;
        [GlyphDataSocket(typeof(Vector2), true, "origin", "local_origin")]
        public GlyphDataSocket originSocket;
        public Vector2 local_direction;
        [GlyphDataSocket(typeof(Vector2), true, "direction", "local_direction")]
        public GlyphDataSocket directionSocket;
        // Stays null until an active results socket supplies an array, and the node never
        // allocates one itself. The array's length is the largest number of hits one cast can
        // report.
        public RaycastHit2D[] local_results;
        [GlyphDataSocket(typeof(RaycastHit2D[]), true, "results", isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;
        public float local_distance;
        [GlyphDataSocket(typeof(float), true, "distance", "local_distance")]
        public GlyphDataSocket distanceSocket;
        // Defaults to 1, which sets only bit 0, so an unconnected mask limits hits to layer 0. A
        // mask of 5 (binary 101) would admit layers 0 and 2.
        public int local_layerMask = 1;
        [GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask")]
        public GlyphDataSocket layerMaskSocket;
        // The cast keeps colliders whose Z depth is at least minDepth and at most maxDepth. Both
        // limits default to 0, so with neither socket connected only colliders at Z exactly 0
        // qualify.
        public float local_minDepth;
        [GlyphDataSocket(typeof(float), true, "minDepth", "local_minDepth")]
        public GlyphDataSocket minDepthSocket;
        public float local_maxDepth;
        [GlyphDataSocket(typeof(float), true, "maxDepth", "local_maxDepth")]
        public GlyphDataSocket maxDepthSocket;

        // Holds the hit count from the latest Execute and reads as 0 before the first run.
        public int retValue;
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
            if (originSocket.isItemActive) {
                local_origin = originSocket.GetData<Vector2>();
            }
            if (directionSocket.isItemActive) {
                local_direction = directionSocket.GetData<Vector2>();
            }
            if (resultsSocket.isItemActive) {
                local_results = resultsSocket.GetData<RaycastHit2D[]>();
            }
            if (distanceSocket.isItemActive) {
                local_distance = distanceSocket.GetData<float>();
            }
            if (layerMaskSocket.isItemActive) {
                local_layerMask = layerMaskSocket.GetData<int>();
            }
            if (minDepthSocket.isItemActive) {
                local_minDepth = minDepthSocket.GetData<float>();
            }
            if (maxDepthSocket.isItemActive) {
                local_maxDepth = maxDepthSocket.GetData<float>();
            }

            // The returned count is how many leading entries of local_results this cast filled, so
            // readers should look only at indices below it.
            retValue = Physics2D.RaycastNonAlloc(local_origin, local_direction, local_results, local_distance, local_layerMask, local_minDepth, local_maxDepth);

            return base.Execute(addl);
        }

        // Returns the cached count rather than casting again, so the plug reports whatever the
        // last Execute produced.
        public System.Object ResultGetData() { return retValue; }

        public override string GetTooltip() {
            return "Int Physics2D.RaycastNonAlloc(Vector2 origin, Vector2 direction, RaycastHit2D[] results, Float distance, Int layerMask, Float minDepth, Float maxDepth)\r\n\r\nCasts a ray into the scene.\r\n\r\nminDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.\r\nmaxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.\r\noriginThe point in 2D space where the ray originates.\r\ndirectionThe vector representing the direction of the ray.\r\nresultsArray to receive results.\r\ndistanceMaximum distance over which to cast the ray.\r\nlayerMaskFilter to check objects only on specific layers.\r\nReturns the number of results placed in the results array.\r\n";
        }
    }
}
