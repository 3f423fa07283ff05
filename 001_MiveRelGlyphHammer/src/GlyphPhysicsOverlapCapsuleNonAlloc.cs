/*
 * Wraps Physics.OverlapCapsuleNonAlloc as a graph node, with one local_ field and one socket for
 * each argument. Execute copies each active socket into its field, runs the query on the fields,
 * stores the count in retValue and then passes control on through base.Execute. The result plug
 * reads retValue through ResultGetData, so readers get the count from the latest Execute, or 0
 * before the first run. The attribute gives int, the return type, as the socket type and the
 * argument types as plug types, with the buffer listed by its element type Collider.
 */
#pragma warning disable 0219
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
using Glyph = MiveRel.GlyphHammer.Glyph;

namespace MiveRel.GlyphHammer {
    [GlyphNode("Physics/Physics/OverlapCapsuleNonAlloc", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapCapsuleNonAlloc (point0, point1, radius, results, layerMask, queryTriggerInteraction)"), GlyphSupportsSocket(new Type[] { typeof(int) }), GlyphSupportsPlug(new Type[] { typeof(Vector3), typeof(Vector3), typeof(float), typeof(Collider), typeof(int), typeof(QueryTriggerInteraction) })]
    public class GlyphPhysicsOverlapCapsuleNonAlloc : GlyphOp {
        public Vector3 local_point0;
        [GlyphDataSocket(typeof(Vector3), true, "point0", "local_point0", false, true, false)]
        public GlyphDataSocket point0Socket;
        public Vector3 local_point1;
        [GlyphDataSocket(typeof(Vector3), true, "point1", "local_point1", false, true, false)]
        public GlyphDataSocket point1Socket;
        public float local_radius;
        [GlyphDataSocket(typeof(float), true, "radius", "local_radius", false, true, false)]
        public GlyphDataSocket radiusSocket;
        // Buffer the capsule query fills; its socket names no local field, so this field changes
        // only through resultsSocket.
        public Collider[] local_results;
        [GlyphDataSocket(typeof(Collider[]), true, "results", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;
        // A mask of 1 sets only bit 0, so an unfed mask limits the overlap to layer 0; a mask of 5
        // (bits 0 and 2) would take layers 0 and 2.
        public int local_layerMask = 1;
        [GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;
        public QueryTriggerInteraction local_queryTriggerInteraction;
        [GlyphDataSocket(typeof(QueryTriggerInteraction), true, "queryTriggerInteraction", "local_queryTriggerInteraction", false, true, false)]
        public GlyphDataSocket queryTriggerInteractionSocket;
        public int retValue;
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[]
        Execute (object addl = null) {
            // An inactive socket leaves its field as it was, so the field keeps its inspector
            // value or the value pulled on an earlier run.
            if (point0Socket.isItemActive)
                local_point0 = point0Socket.GetData<Vector3>();
            if (point1Socket.isItemActive)
                local_point1 = point1Socket.GetData<Vector3>();
            if (radiusSocket.isItemActive)
                local_radius = radiusSocket.GetData<float>();
            if (resultsSocket.isItemActive)
                local_results = resultsSocket.GetData<Collider[]>();
            if (layerMaskSocket.isItemActive)
                local_layerMask = layerMaskSocket.GetData<int>();
            if (queryTriggerInteractionSocket.isItemActive)
                local_queryTriggerInteraction = queryTriggerInteractionSocket.GetData<QueryTriggerInteraction>();
            // Unity writes the overlapping colliders into local_results in place and returns how
            // many it stored, capped at the buffer length: with a 4-slot buffer and 6 overlaps the
            // count is 4, and only entries 0 to 3 come from this query.
            retValue = Physics.OverlapCapsuleNonAlloc(local_point0, local_point1, local_radius, local_results, local_layerMask, local_queryTriggerInteraction);
            return base.Execute(addl);
        }
        public object ResultGetData () {
            return (object)retValue;
        }
        public override string GetTooltip () {
            return "Int Physics.OverlapCapsuleNonAlloc(Vector3 point0, Vector3 point1, Float radius, Collider[] results, Int layerMask, QueryTriggerInteraction queryTriggerInteraction)\r\n\r\nCheck the given capsule against the physics world and return all overlapping colliders in the user-provided buffer.\r\n\r\npoint0The center of the sphere at the start of the capsule.\r\npoint1The center of the sphere at the end of the capsule.\r\nradiusThe radius of the capsule.\r\nresultsThe buffer to store the results into.\r\nlayerMaskA that is used to selectively ignore colliders when casting a capsule.\r\nqueryTriggerInteractionSpecifies whether this query should hit Triggers.\r\nThe amount of entries written to the buffer.\r\n";
        }
    }
}

#pragma warning restore 0219
