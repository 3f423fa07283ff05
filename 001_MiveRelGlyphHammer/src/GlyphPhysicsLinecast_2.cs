/*
 * Wraps the Physics.Linecast overload that takes a layer mask and a trigger setting and returns
 * only a bool. Execute refreshes start, end, layerMask and queryTriggerInteraction from whichever
 * sockets are active, keeping earlier values for the rest. It then runs the cast and stores the
 * answer in retValue. The result plug reads that stored bool through ResultGetData, so it changes
 * only when the node executes again.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(int), typeof(UnityEngine.QueryTriggerInteraction) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(bool) })]
    [GlyphNodeAttribute(@"Physics/Physics/Linecast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Linecast (start, end, layerMask, queryTriggerInteraction)")]
    public class GlyphPhysicsLinecast_2 : GlyphOp
    {
        // Start and end both default to the origin, so an unwired pair casts a zero-length
        // segment.
        public UnityEngine.Vector3 local_start;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "start", "local_start", false, true, false)]
        public GlyphDataSocket startSocket;

        public UnityEngine.Vector3 local_end;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "end", "local_end", false, true, false)]
        public GlyphDataSocket endSocket;

        // Only bit 0 is set, so an unwired mask restricts the cast to layer 0. Wiring -1 sets
        // every bit and tests all layers.
        public int local_layerMask = (int)1;
        [GlyphDataSocketAttribute(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        // Starts at the enum's zero value, UseGlobal, so whether triggers are hit follows the
        // project-wide Physics.queriesHitTriggers setting.
        public UnityEngine.QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocketAttribute(typeof(UnityEngine.QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
        public GlyphDataSocket queryTriggerInteractionSocket;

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
            // Only the bool is kept, because this overload gives no hit details;
            // GlyphPhysicsLinecast_5 provides them.
            this.retValue = UnityEngine.Physics.Linecast(local_start, local_end, local_layerMask, local_queryTriggerInteraction);
            return base.Execute(addl);
        }

        // Returns false before the first execution, since retValue starts false.
        public object ResultGetData()
        {
            return this.retValue;
        }

        public override string GetTooltip()
        {
            return @"Bool Physics.Linecast(Vector3 start, Vector3 end, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)

Returns true if there is any collider intersecting the line between start and end.

startStart point.
endEnd point.
layerMaskA that is used to selectively ignore colliders when casting a ray.
queryTriggerInteractionSpecifies whether this query should hit Triggers.
";
        }

    }
}
