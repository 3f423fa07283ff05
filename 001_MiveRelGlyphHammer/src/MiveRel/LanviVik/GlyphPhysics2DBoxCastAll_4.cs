/*
 * Runs a Physics2D.BoxCastAll query from eight inputs and publishes the resulting hit array on an
 * output plug. Each input pairs a local_ field with a socket. Execute overwrites a field only when
 * its socket is active, so unconnected inputs keep their last or serialized value between runs.
 * The cast result is stored in retValue, and ResultGetData returns that stored array. Downstream
 * reads therefore see the hits from the most recent Execute and do not start a new cast.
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
    [GlyphNode("Physics/Physics2D/BoxCastAll", 100f, 100f, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BoxCastAll (origin, size, angle, direction, distance, layerMask, minDepth, maxDepth)")]
    public class GlyphPhysics2DBoxCastAll_4 : GlyphOp
    {
        public Vector2 local_origin;

        // The attribute holds the name local_origin as a string, and renaming the field will not
        // update that string. The same pairing applies to every socket below.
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

        // Defaults to 1, which is bit 0 alone, so the cast sees only colliders on layer 0 until a
        // different mask arrives. For example, layers 0 and 3 would be 1 | (1 << 3) = 9.
        public int local_layerMask = 1;

        [GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        // This field and local_maxDepth both default to 0. With neither socket active, the depth
        // range is 0 to 0, and by the tooltip's greater-or-equal and less-or-equal rule only
        // colliders at Z 0 are included.
        public float local_minDepth;

        [GlyphDataSocket(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
        public GlyphDataSocket minDepthSocket;

        public float local_maxDepth;

        [GlyphDataSocket(typeof(float), true, "maxDepth", "local_maxDepth", false, true, false)]
        public GlyphDataSocket maxDepthSocket;



        // Holds the hits from the last Execute and is null until the node has run once.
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
            // All inputs are gathered before this call, so the cast combines this run's fresh
            // values with any values kept from earlier runs.
            retValue = Physics2D.BoxCastAll(local_origin, local_size, local_angle, local_direction, local_distance, local_layerMask, local_minDepth, local_maxDepth);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

		public override string GetTooltip()
		{
			return "RaycastHit2D[] Physics2D.BoxCastAll(Vector2 origin, Vector2 size, Float angle, Vector2 direction, Float distance, Int layerMask, Float minDepth, Float maxDepth)\r\n\r\nCasts a box against colliders in the scene, returning all colliders that contact with it.\r\n\r\noriginThe point in 2D space where the box originates.\r\nsizeThe size of the box.\r\nangleThe angle of the box (in degrees).\r\ndirectionVector representing the direction of the box.\r\ndistanceMaximum distance over which to cast the box.\r\nlayerMaskFilter to detect Colliders only on certain layers.\r\nminDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.\r\nmaxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.\r\nThe cast results returned.\r\n";
		}
    }
}
