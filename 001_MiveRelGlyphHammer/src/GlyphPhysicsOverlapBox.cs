/*
 * Wraps Physics.OverlapBox. Each execution refreshes the box center, half extents, orientation,
 * layer mask and trigger setting from active sockets, keeping the last value for any inactive
 * socket. It then stores the array of overlapping colliders in retValue, which the result plug
 * returns through ResultGetData. Because this overload allocates, each execution replaces retValue
 * with a new array rather than filling an existing one. GlyphPhysicsOverlapBoxNonAlloc is the
 * buffer-based variant.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(UnityEngine.Quaternion), typeof(int), typeof(UnityEngine.QueryTriggerInteraction) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Collider) })]
    [GlyphNodeAttribute(@"Physics/Physics/OverlapBox", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapBox (center, halfExtents, orientation, layerMask, queryTriggerInteraction)")]
    public class GlyphPhysicsOverlapBox : GlyphOp
    {
        public UnityEngine.Vector3 local_center;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "center", "local_center", false, true, false)]
        public GlyphDataSocket centerSocket;

        // These are half extents, not full size: a 2 × 4 × 6 box takes (1, 2, 3). Left unwired the
        // value is zero, a box with no volume.
        public UnityEngine.Vector3 local_halfExtents;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "halfExtents", "local_halfExtents", false, true, false)]
        public GlyphDataSocket halfExtentsSocket;

        // Defaults to identity unless a value is supplied.
        public UnityEngine.Quaternion local_orientation = UnityEngine.Quaternion.identity;
        // An unwired orientation leaves the box aligned with the world axes.
        [GlyphDataSocketAttribute(typeof(UnityEngine.Quaternion), true, "orientation", "local_orientation", false, true, false)]
        public GlyphDataSocket orientationSocket;

        // Only bit 0 is set, so an unwired node finds colliders on layer 0 alone.
        public int local_layerMask = (int)1;
        [GlyphDataSocketAttribute(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        public UnityEngine.QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocketAttribute(typeof(UnityEngine.QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
        public GlyphDataSocket queryTriggerInteractionSocket;

        // Null until the first execution, then the array from the latest query. The array is empty
        // when nothing overlaps.
        public UnityEngine.Collider[] retValue;
        [GlyphDataPlugAttribute(typeof(UnityEngine.Collider[]), "ResultGetData", true, "Collider", true, false)]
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
            // The unqualified local_ names here are the fields refreshed above, so skipped sockets
            // feed values from earlier runs into the query.
            this.retValue = UnityEngine.Physics.OverlapBox(local_center, local_halfExtents, local_orientation, local_layerMask, local_queryTriggerInteraction);
            return base.Execute(addl);
        }

        // Hands out the array itself, so a consumer that edits it alters what later readers of
        // this plug see until the next execution.
        public object ResultGetData()
        {
            return this.retValue;
        }

        public override string GetTooltip()
        {
            return @"Collider[] Physics.OverlapBox(Vector3 center, Vector3 halfExtents, Quaternion orientation, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)

Find all colliders touching or inside of the given box.

centerCenter of the box.
halfExtentsHalf of the size of the box in each dimension.
orientationRotation of the box.
layerMaskA that is used to selectively ignore colliders when casting a ray.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
Colliders that overlap with the given box.
";
        }
    }
}
