/*
 * Wraps the Physics.Linecast overload that also reports hit details. Execute refreshes the four
 * inputs from active sockets, keeping the previous value of any inactive one. It then casts and
 * writes both the bool answer and the RaycastHit into fields. Two plugs read those fields through
 * ResultGetData and hitInfoGetData, so both describe the same most recent cast and stay unchanged
 * until the next execution.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(int), typeof(UnityEngine.QueryTriggerInteraction) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.RaycastHit), typeof(bool) })]
    [GlyphNodeAttribute(@"Physics/Physics/Linecast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Linecast (start, end, hitInfo, layerMask, queryTriggerInteraction)")]
    public class GlyphPhysicsLinecast_5 : GlyphOp
    {
        public UnityEngine.Vector3 local_start;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "start", "local_start", false, true, false)]
        public GlyphDataSocket startSocket;

        public UnityEngine.Vector3 local_end;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "end", "local_end", false, true, false)]
        public GlyphDataSocket endSocket;

        // Defaults to 1, with only bit 0 set, so an unwired mask limits the cast to layer 0. For
        // layers 3 and 5, wire (1 << 3) | (1 << 5), which is 40.
        public int local_layerMask = (int)1;
        [GlyphDataSocketAttribute(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        public UnityEngine.QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocketAttribute(typeof(UnityEngine.QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
        public GlyphDataSocket queryTriggerInteractionSocket;

        // Overwritten through the out argument on each execution. It describes an actual hit, with
        // collider, point and distance, only when retValue is true.
        public UnityEngine.RaycastHit hitInfoValue;
        [GlyphDataPlugAttribute(typeof(UnityEngine.RaycastHit), "hitInfoGetData", true, "hitInfo", false, false)]
        public GlyphDataPlug hitInfoPlug;

        public bool retValue;
        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (this.startSocket.isItemActive == true)
            {
                this.local_start = this.startSocket.GetData<UnityEngine.Vector3>();
            }
            if (this.endSocket.isItemActive == true)
            {
                this.local_end = this.endSocket.GetData<UnityEngine.Vector3>();
            }
            if (this.layerMaskSocket.isItemActive == true)
            {
                this.local_layerMask = this.layerMaskSocket.GetData<int>();
            }
            if (this.queryTriggerInteractionSocket.isItemActive == true)
            {
                this.local_queryTriggerInteraction = this.queryTriggerInteractionSocket.GetData<UnityEngine.QueryTriggerInteraction>();
            }
            // Passing the field itself as the out argument writes the hit straight into
            // hitInfoValue with no temporary.
            this.retValue = UnityEngine.Physics.Linecast(local_start, local_end, out hitInfoValue, local_layerMask, local_queryTriggerInteraction);
            return base.Execute(addl);
        }

        // RaycastHit is a struct, so each call boxes a copy, and later executions do not alter a
        // copy already handed out.
        public object hitInfoGetData()
        {
            return this.hitInfoValue;
        }

        // Returns the bool from the same cast that hitInfoGetData describes.
        public object ResultGetData()
        {
            return this.retValue;
        }

        public override string GetTooltip()
        {
            return @"Bool Physics.Linecast(Vector3 start, Vector3 end, RaycastHit& hitInfo, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)

Returns true if there is any collider intersecting the line between start and end.

startStart point.
endEnd point.
layerMaskA that is used to selectively ignore colliders when casting a ray.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
hitInfoIf true is returned, hitInfo will contain more information about where the collider was hit. (See Also: RaycastHit).
";
        }

    }
}
