/*
 * Wraps the Physics2D.Raycast overload that filters hits through a ContactFilter2D and writes them
 * into a caller-supplied array. Execute copies each active socket's value into its local_ field
 * and leaves the fields of inactive sockets unchanged. It then casts, stores the hit count in
 * retValue and passes control to the base class. ResultGetData serves that stored count to
 * connected nodes.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new[] { typeof(Vector2), typeof(Vector2), typeof(ContactFilter2D), typeof(RaycastHit2D), typeof(float) })]
    [GlyphSupportsSocket(new[] { typeof(int) })]
    [GlyphNode("Physics/Physics2D/Raycast", 100, 100,
               functionSignature = "Raycast (origin, direction, contactFilter, results, distance)")]
    public class GlyphPhysics2DRaycast_1 : GlyphOp {
        public Vector2 local_origin;
        [GlyphDataSocket(typeof(Vector2), true, "origin", "local_origin")]
        public GlyphDataSocket originSocket;
        public Vector2 local_direction;
        [GlyphDataSocket(typeof(Vector2), true, "direction", "local_direction")]
        public GlyphDataSocket directionSocket;
        // No initial value is given, so until an active socket supplies one this is
        // default(ContactFilter2D). Its use-flags are all false, so it applies no layer, depth or
        // normal-angle filtering.
        public ContactFilter2D local_contactFilter;
        [GlyphDataSocket(typeof(ContactFilter2D), true, "contactFilter")]
        public GlyphDataSocket contactFilterSocket;
        // Stays null until the results socket provides an array. The array's length caps how many
        // hits one cast can report.
        public RaycastHit2D[] local_results;
        [GlyphDataSocket(typeof(RaycastHit2D[]), true, "results", isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;
        public float local_distance;
        [GlyphDataSocket(typeof(float), true, "distance", "local_distance")]
        public GlyphDataSocket distanceSocket;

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
            if (contactFilterSocket.isItemActive) {
                local_contactFilter = contactFilterSocket.GetData<ContactFilter2D>();
            }
            if (resultsSocket.isItemActive) {
                local_results = resultsSocket.GetData<RaycastHit2D[]>();
            }
            if (distanceSocket.isItemActive) {
                local_distance = distanceSocket.GetData<float>();
            }

            // All filtering comes from local_contactFilter. The returned count says how many
            // leading entries of local_results hold this cast's hits.
            retValue = Physics2D.Raycast(local_origin, local_direction, local_contactFilter, local_results, local_distance);

            return base.Execute(addl);
        }

        // Serves the count cached by the last Execute, or 0 before any run.
        public System.Object ResultGetData() { return retValue; }

        public override string GetTooltip() {
            return "Int Physics2D.Raycast(Vector2 origin, Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, Float distance)\r\n\r\nCasts a ray against colliders in the Scene.\r\n\r\noriginThe point in 2D space where the ray originates.\r\ndirectionThe vector representing the direction of the ray.\r\ncontactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.\r\nresultsThe array to receive results.  The size of the array determines the maximum number of results that can be returned.\r\ndistanceMaximum distance over which to cast the ray.\r\nReturns the number of results placed in the results array.\r\n";
        }
    }
}
