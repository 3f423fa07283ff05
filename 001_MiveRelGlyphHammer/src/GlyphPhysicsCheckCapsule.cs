//*************************  GLYPHHAMMER_G2UGENERATED  **************************//

using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Graph node that reports whether any collider overlaps a capsule between two sphere centres.
    /// It has a single bool output. The plug types match the five input sockets in order.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics/CheckCapsule", 100, 100, 0, 8, 0, 20, functionSignature = "CheckCapsule (start, end, radius, layermask, queryTriggerInteraction)")]
    [GlyphSupportsPlug(new[] {typeof(Vector3), typeof(Vector3), typeof(float), typeof(int), typeof(QueryTriggerInteraction)})]
    [GlyphSupportsSocket(new[] {typeof(bool)})]
    public class GlyphPhysicsCheckCapsule : GlyphOp
    {
        // start and end are the centres of the capsule's end spheres. For example, start (0, 0,
        // 0), end (0, 2, 0) and radius 0.5 cover y from −0.5 to 2.5.
        public Vector3 local_start;
        [GlyphDataSocketAttribute(typeof(Vector3), true, "start", "local_start")]
        public GlyphDataSocket startSocket;
        public Vector3 local_end;
        [GlyphDataSocketAttribute(typeof(Vector3), true, "end", "local_end")]
        public GlyphDataSocket endSocket;
        // Defaults to 0, which leaves only the bare segment between start and end until a radius
        // is supplied.
        public float local_radius;
        [GlyphDataSocketAttribute(typeof(float), true, "radius", "local_radius")]
        public GlyphDataSocket radiusSocket;
        // Bound to the socket labelled "layermask" by the field-name string. The default of 1
        // limits the check to layer 0.
        public int local_layerMask = 1;
        [GlyphDataSocketAttribute(typeof(int), true, "layermask", "local_layerMask")]
        public GlyphDataSocket layermaskSocket;
        public QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocketAttribute(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction")]
        public GlyphDataSocket queryTriggerInteractionSocket;
        public bool retValue;
        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false)]
        public GlyphDataPlug result;

        // The same refresh-then-call pattern as the other query nodes. An inactive socket leaves
        // its field at the value stored from the inspector or from an earlier run. The capsule
        // test uses the fields only after all five have been updated.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
           if (startSocket.isItemActive)
           {
              local_start = startSocket.GetData<Vector3>();
           }
           
           if (endSocket.isItemActive)
           {
              local_end = endSocket.GetData<Vector3>();
           }
           
           if (radiusSocket.isItemActive)
           {
              local_radius = radiusSocket.GetData<float>();
           }
           
           if (layermaskSocket.isItemActive)
           {
              local_layerMask = layermaskSocket.GetData<int>();
           }
           
           if (queryTriggerInteractionSocket.isItemActive)
           {
              local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<QueryTriggerInteraction>();
           }
           // Only whether something overlaps is reported, not which collider.
           retValue = Physics.CheckCapsule(local_start, local_end, local_radius, local_layerMask, local_queryTriggerInteraction);
           return base.Execute(addl);
        }

        // Boxes the stored result; before the first Execute it is false.
        public object ResultGetData()
        {
           return retValue;
        }

        public override string GetTooltip()
        {
           return "Bool Physics.CheckCapsule(Vector3 start, Vector3 end, Float radius, Int layermask, QueryTriggerInteraction queryTriggerInteraction)\r\n\r\nChecks if any colliders overlap a capsule-shaped volume in world space.\r\n\r\nstartThe center of the sphere at the start of the capsule.\r\nendThe center of the sphere at the end of the capsule.\r\nradiusThe radius of the capsule.\r\nlayermaskA that is used to selectively ignore colliders when casting a capsule.\r\nqueryTriggerInteractionSpecifies whether this query should hit Triggers.\r\n";
        }
    }
}
