/*
 * Runs the single-hit Physics2D.BoxCast and publishes the first hit as a RaycastHit2D on an output
 * plug. Eight inputs are local_ fields paired with sockets. Execute overwrites a field only when
 * its socket is active, so unconnected inputs keep their earlier values across runs. The returned
 * struct is stored in retValue, and ResultGetData hands back that stored copy, so readers see the
 * result of the latest Execute.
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
        typeof(float),
        typeof(int),
        typeof(float),
        typeof(float)
    })]
    [GlyphSupportsSocket(new System.Type[]
    {
        typeof(RaycastHit2D)
    })]
    [GlyphNode("Physics/Physics2D/BoxCast", 100f, 100f, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BoxCast (origin, size, angle, direction, distance, layerMask, minDepth, maxDepth)")]
    public class GlyphPhysics2DBoxCast_4 : GlyphOp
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

        public float local_distance;

        [GlyphDataSocket(typeof(float), true, "distance", "local_distance", false, true, false)]
        public GlyphDataSocket distanceSocket;

        // Defaults to 1, which is bit 0 only, so just layer 0 is tested unless the socket supplies
        // another mask. For example, layers 0 and 4 would be 1 | 16 = 17.
        public int local_layerMask = 1;

        [GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        // Both depth bounds start at 0. With neither socket active, the inclusive range 0 to 0
        // admits only colliders at Z exactly 0.
        public float local_minDepth;

        [GlyphDataSocket(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
        public GlyphDataSocket minDepthSocket;

        public float local_maxDepth;

        [GlyphDataSocket(typeof(float), true, "maxDepth", "local_maxDepth", false, true, false)]
        public GlyphDataSocket maxDepthSocket;



        // Holds the first hit from the last run and is the default struct before any run. When
        // nothing is hit, the struct's collider is null, so downstream nodes must test that field.
        public RaycastHit2D retValue;

        [GlyphDataPlug(typeof(RaycastHit2D), "ResultGetData", true, "RaycastHit2D", false, false)]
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
            // This call returns one struct, so only the first contact along the cast is kept, and
            // contacts further along are not reported.
            retValue = Physics2D.BoxCast(local_origin, local_size, local_angle, local_direction, local_distance, local_layerMask, local_minDepth, local_maxDepth);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            // The struct is boxed into an object here, so the caller receives a copy of retValue.
            return retValue;
        }

		public override string GetTooltip()
		{
			return "RaycastHit2D Physics2D.BoxCast(Vector2 origin, Vector2 size, Float angle, Vector2 direction, Float distance, Int layerMask, Float minDepth, Float maxDepth)\r\n\r\nCasts a box against colliders in the scene, returning the first collider to contact with it.\r\n\r\noriginThe point in 2D space where the box originates.\r\nsizeThe size of the box.\r\nangleThe angle of the box (in degrees).\r\ndirectionVector representing the direction of the box.\r\ndistanceMaximum distance over which to cast the box.\r\nlayerMaskFilter to detect Colliders only on certain layers.\r\nminDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.\r\nmaxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.\r\nThe cast results returned.\r\n";
		}
    }
}
