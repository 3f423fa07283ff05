/*
 * Runs the ContactFilter2D overload of Physics2D.BoxCast, which fills a supplied RaycastHit2D
 * array and returns the hit count, and publishes that count on an int output plug. Here the filter
 * takes the place of the layer mask and depth inputs used by the other box-cast nodes. Execute
 * refreshes each local_ field only when its socket is active, then makes the call and stores the
 * count in retValue for ResultGetData to return.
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
        typeof(ContactFilter2D),
        typeof(RaycastHit2D),
        typeof(float)
    })]
    [GlyphSupportsSocket(new System.Type[]
    {
        typeof(int)
    })]
    [GlyphNode("Physics/Physics2D/BoxCast", 100f, 100f, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="BoxCast (origin, size, angle, direction, contactFilter, results, distance)")]
    public class GlyphPhysics2DBoxCast_1 : GlyphOp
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

        // Unlike the scalar inputs, its socket attribute gives no field name. Until the socket
        // supplies a filter, the field holds the struct's default value.
        public ContactFilter2D local_contactFilter;

        [GlyphDataSocket(typeof(ContactFilter2D), true, "contactFilter", (string)null, false, true, false)]
        public GlyphDataSocket contactFilterSocket;

        // Null until the results socket supplies an array. The array length is the most hits the
        // call can report, so a length 8 array gives a count from 0 to 8.
        public RaycastHit2D[] local_results;

        [GlyphDataSocket(typeof(RaycastHit2D[]), true, "results", (string)null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;

        public float local_distance;

        [GlyphDataSocket(typeof(float), true, "distance", "local_distance", false, true, false)]
        public GlyphDataSocket distanceSocket;



        // Number of hits from the most recent Execute, and 0 before the first run.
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
            // The filter and the array are read in the same pass as the scalar inputs. If either
            // socket goes inactive, the value from an earlier run is used again.
            if (contactFilterSocket.isItemActive)
            {
                local_contactFilter = contactFilterSocket.GetData<ContactFilter2D>();
            }
            if (resultsSocket.isItemActive)
            {
                local_results = resultsSocket.GetData<RaycastHit2D[]>();
            }
            if (distanceSocket.isItemActive)
            {
                local_distance = distanceSocket.GetData<float>();
            }
            // The filter and results arguments come before distance, matching this Physics2D
            // overload, and the hits are written into local_results itself.
            retValue = Physics2D.BoxCast(local_origin, local_size, local_angle, local_direction, local_contactFilter, local_results, local_distance);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

		public override string GetTooltip()
		{
			return "Int Physics2D.BoxCast(Vector2 origin, Vector2 size, Float angle, Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, Float distance)\r\n\r\nCasts a box against the colliders in the Scene and returns all colliders that are in contact with it.\r\n\r\noriginThe point in 2D space where the box originates.\r\nsizeThe size of the box.\r\nangleThe angle of the box (in degrees).\r\ndirectionVector representing the direction of the box.\r\ndistanceMaximum distance over which to cast the box.\r\nresultsThe array to receive results.  The size of the array determines the maximum number of results that can be returned.\r\ncontactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.\r\nReturns the number of results placed in the results array.\r\n";
		}
    }
}
