/*
 * Wraps Physics.OverlapBoxNonAlloc, which finds colliders touching or inside a box and writes them
 * into a caller-supplied Collider array instead of allocating one. Execute refreshes each input
 * from its socket when active and otherwise keeps the previous value. It then stores the count the
 * call returns in retValue. The buffer arrives through the array-connector results socket, so
 * after execution the colliders sit in that same array, and the result plug reports how many
 * leading slots hold this run's hits.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(UnityEngine.Collider), typeof(UnityEngine.Quaternion), typeof(int), typeof(UnityEngine.QueryTriggerInteraction) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(int) })]
    [GlyphNodeAttribute(@"Physics/Physics/OverlapBoxNonAlloc", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapBoxNonAlloc (center, halfExtents, results, orientation, layerMask, queryTriggerInteraction)")]
    public class GlyphPhysicsOverlapBoxNonAlloc : GlyphOp
    {
        public UnityEngine.Vector3 local_center;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "center", "local_center", false, true, false)]
        public GlyphDataSocket centerSocket;

        public UnityEngine.Vector3 local_halfExtents;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "halfExtents", "local_halfExtents", false, true, false)]
        public GlyphDataSocket halfExtentsSocket;

        // Starts null. A buffer appears only once resultsSocket is active and delivers one, and
        // later runs reuse that same array while the socket is inactive.
        public UnityEngine.Collider[] local_results;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider[]), true, "results", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;

        // Defaults to identity unless a value is supplied.
        public UnityEngine.Quaternion local_orientation = UnityEngine.Quaternion.identity;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Quaternion), true, "orientation", "local_orientation", false, true, false)]
        public GlyphDataSocket orientationSocket;

        // Defaults to 1, restricting the query to layer 0 until a mask is wired.
        public int local_layerMask = (int)1;
        [GlyphDataSocketAttribute(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        public UnityEngine.QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocketAttribute(typeof(UnityEngine.QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
        public GlyphDataSocket queryTriggerInteractionSocket;

        // The count of colliders written this run, capped by the buffer length. A buffer of 4 with
        // 6 overlapping colliders yields 4, so read only results[0] through results[retValue - 1].
        public int retValue;
        [GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (this.centerSocket.isItemActive == true)
            {
                this.local_center = this.centerSocket.GetData<UnityEngine.Vector3>();
            }
            if (this.halfExtentsSocket.isItemActive == true)
            {
                this.local_halfExtents = this.halfExtentsSocket.GetData<UnityEngine.Vector3>();
            }
            // The buffer must be refreshed before the call, because the query fills whatever array
            // local_results holds at that point.
            if (this.resultsSocket.isItemActive == true)
            {
                this.local_results = this.resultsSocket.GetData<UnityEngine.Collider[]>();
            }
            if (this.orientationSocket.isItemActive == true)
            {
                this.local_orientation = this.orientationSocket.GetData<UnityEngine.Quaternion>();
            }
            if (this.layerMaskSocket.isItemActive == true)
            {
                this.local_layerMask = this.layerMaskSocket.GetData<int>();
            }
            if (this.queryTriggerInteractionSocket.isItemActive == true)
            {
                this.local_queryTriggerInteraction = this.queryTriggerInteractionSocket.GetData<UnityEngine.QueryTriggerInteraction>();
            }
            // Unity writes into local_results in place, so any holder of that array sees the new
            // hits after this line.
            this.retValue = UnityEngine.Physics.OverlapBoxNonAlloc(local_center, local_halfExtents, local_results, local_orientation, local_layerMask, local_queryTriggerInteraction);
            return base.Execute(addl);
        }

        // Returns the count only; the colliders themselves are read from the array wired into
        // results.
        public object ResultGetData()
        {
            return this.retValue;
        }

        public override string GetTooltip()
        {
            return @"Int Physics.OverlapBoxNonAlloc(Vector3 center, Vector3 halfExtents, Collider[] results, Quaternion orientation, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)

Find all colliders touching or inside of the given box, and store them into the buffer.

centerCenter of the box.
halfExtentsHalf of the size of the box in each dimension.
resultsThe buffer to store the results in.
orientationRotation of the box.
layerMaskA that is used to selectively ignore colliders when casting a ray.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
The amount of colliders stored in results.
";
        }
    }
}
