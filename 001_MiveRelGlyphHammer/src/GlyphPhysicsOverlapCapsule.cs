/*
 * Wraps Physics.OverlapCapsule, where the capsule is a sphere of the given radius swept between
 * point0 and point1. Execute refreshes the two end points, radius, layer mask and trigger setting
 * from whichever sockets are active, and keeps earlier values for the rest. It then stores the
 * colliders found in retValue. ResultGetData hands that array to the result plug, so the plug
 * reflects the latest execution only.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(float), typeof(int), typeof(UnityEngine.QueryTriggerInteraction) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Collider) })]
    [GlyphNodeAttribute(@"Physics/Physics/OverlapCapsule", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapCapsule (point0, point1, radius, layerMask, queryTriggerInteraction)")]
    public class GlyphPhysicsOverlapCapsule : GlyphOp
    {
        public UnityEngine.Vector3 local_point0;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "point0", "local_point0", false, true, false)]
        public GlyphDataSocket point0Socket;

        // point0 and point1 are sphere centres, so the capsule's full length is their distance
        // plus twice the radius. Ends 2 apart with radius 0.5 span 3 units.
        public UnityEngine.Vector3 local_point1;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "point1", "local_point1", false, true, false)]
        public GlyphDataSocket point1Socket;

        // Starts at 0, so with radius unwired the capsule reduces to the segment between the two
        // points.
        public float local_radius;
        [GlyphDataSocketAttribute(typeof(float), true, "radius", "local_radius", false, true, false)]
        public GlyphDataSocket radiusSocket;

        // Only bit 0 is set by default, limiting the query to layer 0.
        public int local_layerMask = (int)1;
        [GlyphDataSocketAttribute(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        // Holds the enum's zero value, UseGlobal, until a socket supplies another mode.
        public UnityEngine.QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocketAttribute(typeof(UnityEngine.QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
        public GlyphDataSocket queryTriggerInteractionSocket;

        // Null before the first execution; each run replaces it with the newly returned array.
        public UnityEngine.Collider[] retValue;
        [GlyphDataPlugAttribute(typeof(UnityEngine.Collider[]), "ResultGetData", true, "Collider", true, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (this.point0Socket.isItemActive == true)
            {
                this.local_point0 = this.point0Socket.GetData<UnityEngine.Vector3>();
            }
            if (this.point1Socket.isItemActive == true)
            {
                this.local_point1 = this.point1Socket.GetData<UnityEngine.Vector3>();
            }
            if (this.radiusSocket.isItemActive == true)
            {
                this.local_radius = this.radiusSocket.GetData<float>();
            }
            if (this.layerMaskSocket.isItemActive == true)
            {
                this.local_layerMask = this.layerMaskSocket.GetData<int>();
            }
            if (this.queryTriggerInteractionSocket.isItemActive == true)
            {
                this.local_queryTriggerInteraction = this.queryTriggerInteractionSocket.GetData<UnityEngine.QueryTriggerInteraction>();
            }
            // Point order does not matter for the shape: swapping point0 and point1 gives the same
            // capsule.
            this.retValue = UnityEngine.Physics.OverlapCapsule(local_point0, local_point1, local_radius, local_layerMask, local_queryTriggerInteraction);
            return base.Execute(addl);
        }

        // Returns the stored array by reference, not a copy.
        public object ResultGetData()
        {
            return this.retValue;
        }

        public override string GetTooltip()
        {
            return @"Collider[] Physics.OverlapCapsule(Vector3 point0, Vector3 point1, Float radius, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)

Check the given capsule against the physics world and return all overlapping colliders.

point0The center of the sphere at the start of the capsule.
point1The center of the sphere at the end of the capsule.
radiusThe radius of the capsule.
layerMaskA that is used to selectively ignore colliders when casting a capsule.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
Colliders touching or inside the capsule.
";
        }

    }
}
