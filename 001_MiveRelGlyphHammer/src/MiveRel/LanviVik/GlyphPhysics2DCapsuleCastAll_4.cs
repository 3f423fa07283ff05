/*
 * Runs Physics2D.CapsuleCastAll from nine inputs and publishes every hit as a RaycastHit2D array
 * on an output plug. It matches the box-cast-all node, with one extra CapsuleDirection2D input
 * that sets the capsule's orientation. Execute refreshes each local_ field only when its socket is
 * active and keeps earlier values otherwise. It then stores the array in retValue, which
 * ResultGetData returns until the next run.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[]
    {
        typeof(Vector2),
        typeof(Vector2),
        typeof(CapsuleDirection2D),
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
    [GlyphNode("Physics/Physics2D/CapsuleCastAll", 100f, 100f, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CapsuleCastAll (origin, size, capsuleDirection, angle, direction, distance, layerMask, minDepth, maxDepth)")]
    public class GlyphPhysics2DCapsuleCastAll_4 : GlyphOp
    {
        public Vector2 local_origin;

        [GlyphDataSocket(typeof(Vector2), true, "origin", "local_origin", false, true, false)]
        public GlyphDataSocket originSocket;

        // Starts at (0, 0) like every Vector2 field here, so the capsule has no extent until a
        // size is supplied or serialized.
        public Vector2 local_size;

        [GlyphDataSocket(typeof(Vector2), true, "size", "local_size", false, true, false)]
        public GlyphDataSocket sizeSocket;

        // Has no initializer, so it defaults to the enum value 0 until the socket or serialization
        // sets it.
        public CapsuleDirection2D local_capsuleDirection;

        [GlyphDataSocket(typeof(CapsuleDirection2D), true, "capsuleDirection", "local_capsuleDirection", false, true, false)]
        public GlyphDataSocket capsuleDirectionSocket;

        public float local_angle;

        [GlyphDataSocket(typeof(float), true, "angle", "local_angle", false, true, false)]
        public GlyphDataSocket angleSocket;

        public Vector2 local_direction;

        [GlyphDataSocket(typeof(Vector2), true, "direction", "local_direction", false, true, false)]
        public GlyphDataSocket directionSocket;

        public float local_distance;

        [GlyphDataSocket(typeof(float), true, "distance", "local_distance", false, true, false)]
        public GlyphDataSocket distanceSocket;

        // Defaults to 1, which is bit 0 alone, so only layer 0 is cast against until a different
        // mask arrives. For example, layers 0 and 5 would be 1 | 32 = 33.
        public int local_layerMask = 1;

        [GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        // Both depth bounds start at 0, so until a socket or serialized value widens them, the
        // cast is limited to a depth window at Z 0.
        public float local_minDepth;

        [GlyphDataSocket(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
        public GlyphDataSocket minDepthSocket;

        public float local_maxDepth;

        [GlyphDataSocket(typeof(float), true, "maxDepth", "local_maxDepth", false, true, false)]
        public GlyphDataSocket maxDepthSocket;



        // Hits from the last Execute. It is null before the first run and an empty array when a
        // run finds nothing.
        public RaycastHit2D[] retValue;

        [GlyphDataPlug(typeof(RaycastHit2D[]), "ResultGetData", true, "RaycastHit2D", true, false)]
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
            if (capsuleDirectionSocket.isItemActive)
            {
                local_capsuleDirection = capsuleDirectionSocket.GetData<CapsuleDirection2D>();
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
            // The capsule direction comes between size and angle, matching this Physics2D
            // overload's parameter order.
            retValue = Physics2D.CapsuleCastAll(local_origin, local_size, local_capsuleDirection, local_angle, local_direction, local_distance, local_layerMask, local_minDepth, local_maxDepth);
            return base.Execute(addl);
        }

        // Returns the stored array reference, so downstream nodes share the same array rather than
        // a copy.
        public object ResultGetData()
        {
            return retValue;
        }

		public override string GetTooltip()
		{
			return "RaycastHit2D[] Physics2D.CapsuleCastAll(Vector2 origin, Vector2 size, CapsuleDirection2D capsuleDirection, Float angle, Vector2 direction, Float distance, Int layerMask, Float minDepth, Float maxDepth)\r\n\r\nCasts a capsule against colliders in the scene, returning all colliders that contact with it.\r\n\r\noriginThe point in 2D space where the capsule originates.\r\nsizeThe size of the capsule.\r\ncapsuleDirectionThe direction of the capsule.\r\nangleThe angle of the capsule (in degrees).\r\ndirectionVector representing the direction to cast the capsule.\r\ndistanceMaximum distance over which to cast the capsule.\r\nlayerMaskFilter to detect Colliders only on certain layers.\r\nminDepthOnly include objects with a Z coordinate (depth) greater than this value.\r\nmaxDepthOnly include objects with a Z coordinate (depth) less than this value.\r\nThe cast results returned.\r\n";
		}
    }
}
