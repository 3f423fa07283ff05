/*
 * Runs Physics2D.BoxCastNonAlloc, which writes hits into a supplied RaycastHit2D array and returns
 * how many it wrote, and publishes that count on an int output plug. Inputs are local_ fields
 * paired with sockets. Execute refreshes a field only when its socket is active, so unconnected
 * inputs persist between runs. The node's only output is the count. The hits themselves stay in
 * the array that arrived on the results socket, so whatever supplied that array holds them after
 * Execute.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[]
    {
        typeof(Vector2),
        typeof(Vector2),
        typeof(float),
        typeof(Vector2),
        typeof(RaycastHit2D),
        typeof(float),
        typeof(int),
        typeof(float),
        typeof(float)
    })]
    [GlyphSupportsSocket(new System.Type[]
    {
        typeof(int)
    })]
    [GlyphNode("Physics/Physics2D/BoxCastNonAlloc", 100f, 100f, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BoxCastNonAlloc (origin, size, angle, direction, results, distance, layerMask, minDepth, maxDepth)")]
    public class GlyphPhysics2DBoxCastNonAlloc_4 : GlyphOp
    {
        public Vector2 local_origin;

        [GlyphDataSocket(typeof(Vector2), true, "origin", "local_origin", false, true, false)]
        public GlyphDataSocket originSocket;

        public Vector2 local_size;

        [GlyphDataSocket(typeof(Vector2), true, "size", "local_size", false, true, false)]
        public GlyphDataSocket sizeSocket;

        public float local_angle;

        [GlyphDataSocket(typeof(float), true, "angle", "local_angle", false, true, false)]
        public GlyphDataSocket angleSocket;

        public Vector2 local_direction;

        [GlyphDataSocket(typeof(Vector2), true, "direction", "local_direction", false, true, false)]
        public GlyphDataSocket directionSocket;

        // Has no initializer, and its socket attribute passes null instead of a field name, so it
        // stays null until the results socket delivers an array. The array's length caps how many
        // hits can be written: a length 4 array yields at most 4.
        public RaycastHit2D[] local_results;

        [GlyphDataSocket(typeof(RaycastHit2D[]), true, "results", (string)null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;

        public float local_distance;

        [GlyphDataSocket(typeof(float), true, "distance", "local_distance", false, true, false)]
        public GlyphDataSocket distanceSocket;

        // Defaults to 1, meaning layer 0 only. A mask for layers 0 and 2 would be 1 | 4 = 5.
        public int local_layerMask = 1;

        [GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        // Both depth bounds default to 0. When neither socket is active, only colliders whose Z
        // lies between 0 and 0 inclusive, that is at exactly 0, pass the filter.
        public float local_minDepth;

        [GlyphDataSocket(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
        public GlyphDataSocket minDepthSocket;

        public float local_maxDepth;

        [GlyphDataSocket(typeof(float), true, "maxDepth", "local_maxDepth", false, true, false)]
        public GlyphDataSocket maxDepthSocket;



        // The count of hits written on the last run, and 0 before any run. Entries of
        // local_results past this count are not part of this cast's result.
        public int retValue;

        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;



        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (originSocket.isItemActive)
            {
                local_origin = originSocket.GetData<Vector2>();
            }
            if (sizeSocket.isItemActive)
            {
                local_size = sizeSocket.GetData<Vector2>();
            }
            if (angleSocket.isItemActive)
            {
                local_angle = angleSocket.GetData<float>();
            }
            if (directionSocket.isItemActive)
            {
                local_direction = directionSocket.GetData<Vector2>();
            }
            if (resultsSocket.isItemActive)
            {
                local_results = resultsSocket.GetData<RaycastHit2D[]>();
            }
            if (distanceSocket.isItemActive)
            {
                local_distance = distanceSocket.GetData<float>();
            }
            if (layerMaskSocket.isItemActive)
            {
                local_layerMask = layerMaskSocket.GetData<int>();
            }
            if (minDepthSocket.isItemActive)
            {
                local_minDepth = minDepthSocket.GetData<float>();
            }
            if (maxDepthSocket.isItemActive)
            {
                local_maxDepth = maxDepthSocket.GetData<float>();
            }
            // The results array is a reference type, so the hits land in the very array the socket
            // supplied.
            retValue = Physics2D.BoxCastNonAlloc(local_origin, local_size, local_angle, local_direction, local_results, local_distance, local_layerMask, local_minDepth, local_maxDepth);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

		public override string GetTooltip()
		{
			return "Int Physics2D.BoxCastNonAlloc(Vector2 origin, Vector2 size, Float angle, Vector2 direction, RaycastHit2D[] results, Float distance, Int layerMask, Float minDepth, Float maxDepth)\r\n\r\nCasts a box into the scene, returning colliders that contact with it into the provided results array.\r\n\r\noriginThe point in 2D space where the box originates.\r\nsizeThe size of the box.\r\nangleThe angle of the box (in degrees).\r\ndirectionVector representing the direction of the box.\r\nresultsArray to receive results.\r\ndistanceMaximum distance over which to cast the box.\r\nlayerMaskFilter to detect Colliders only on certain layers.\r\nminDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.\r\nmaxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.\r\nReturns the number of results placed in the results array.\r\n";
		}
    }
}
