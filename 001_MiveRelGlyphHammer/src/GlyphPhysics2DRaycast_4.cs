/*
 * Wraps the Physics2D.Raycast overload that returns the first hit as a RaycastHit2D, filtered by a
 * layer mask and a Z-depth range. Execute copies each active socket's value into its local_ field
 * and keeps the stored value for each inactive socket. It then casts, caches the hit in retValue
 * and defers to the base class. ResultGetData therefore reflects the most recent Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof(Vector2), typeof(Vector2), typeof(float), typeof(int), typeof(float), typeof(float) })]
    [GlyphSupportsSocket(new[] { typeof(RaycastHit2D) })]
    [GlyphNode("Physics/Physics2D/Raycast", 100, 100,
               functionSignature = "Raycast (origin, direction, distance, layerMask, minDepth, maxDepth)")]
    public class GlyphPhysics2DRaycast_4 : GlyphOp {
        public Vector2 local_origin;
        [GlyphDataSocket(typeof(Vector2), true, "origin", "local_origin")]
        public GlyphDataSocket originSocket;
        public Vector2 local_direction;
        [GlyphDataSocket(typeof(Vector2), true, "direction", "local_direction")]
        public GlyphDataSocket directionSocket;
        public float local_distance;
        [GlyphDataSocket(typeof(float), true, "distance", "local_distance")]
        public GlyphDataSocket distanceSocket;
        // Defaults to 1, which is only bit 0, so an unconnected mask restricts the ray to
        // colliders on layer 0.
        public int local_layerMask = 1;
        [GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask")]
        public GlyphDataSocket layerMaskSocket;
        // Hits must have a Z depth between minDepth and maxDepth inclusive. Both default to 0, so
        // if neither socket is connected, only colliders at Z equal to 0 can be hit.
        public float local_minDepth;
        [GlyphDataSocket(typeof(float), true, "minDepth", "local_minDepth")]
        public GlyphDataSocket minDepthSocket;
        public float local_maxDepth;
        [GlyphDataSocket(typeof(float), true, "maxDepth", "local_maxDepth")]
        public GlyphDataSocket maxDepthSocket;

        // If the ray hits nothing, the stored struct has a null collider. Before any Execute it is
        // default(RaycastHit2D).
        public RaycastHit2D retValue;
        [GlyphDataPlug(typeof(RaycastHit2D), "ResultGetData", true, "RaycastHit2D", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
            if (originSocket.isItemActive) {
                local_origin = originSocket.GetData<Vector2>();
            }
            if (directionSocket.isItemActive) {
                local_direction = directionSocket.GetData<Vector2>();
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

            retValue = Physics2D.Raycast(local_origin, local_direction, local_distance, local_layerMask, local_minDepth, local_maxDepth);

            return base.Execute(addl);
        }

        // Boxes the cached struct, so consumers get a copy that later casts do not alter.
        public System.Object ResultGetData() { return retValue; }

        public override string GetTooltip() {
            return "RaycastHit2D Physics2D.Raycast(Vector2 origin, Vector2 direction, Float distance, Int layerMask, Float minDepth, Float maxDepth)\r\n\r\nCasts a ray against colliders in the scene.\r\n\r\noriginThe point in 2D space where the ray originates.\r\ndirectionThe vector representing the direction of the ray.\r\ndistanceMaximum distance over which to cast the ray.\r\nlayerMaskFilter to detect Colliders only on certain layers.\r\nminDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.\r\nmaxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.\r\nThe cast results returned.\r\n";
        }
    }
}
